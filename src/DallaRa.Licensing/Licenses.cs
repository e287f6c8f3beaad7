/*
 * Gates product features behind license checks made through the SpAgent licensing runtime. Callers
 * pass a check or a tool's start routine to IsSpLicenceValid, LaunchProtectedTool or
 * LaunchProtectedToolFunction. Each of these first calls VerifyStores, which runs SpAgent's store
 * check and a distributed Acquire and ignores their failures, and then runs the delegate inside a
 * try block. A NotLicensedException or LicenseProxyException from the delegate becomes a message
 * box and a false or silent result, and the two launch methods also send any other exception to
 * the shared exception dialog. Each CheckFor...License method is a parameterless void method that
 * calls a matching WithoutProxy method, which passes fixed identifiers to
 * ExecutionServices.ExecuteMethod and lets anything it throws reach the caller.
 */
using Sp.Agent;
using System;
using DallaRa.Revit.Extentions.Utilities;
using System.Windows.Forms;
using Sp.Agent.Execution;

namespace DallaRa.Licensing
{
    /// <summary>
    /// Has only static members and no fields, so no license state is cached between calls. Every
    /// call to a helper repeats the store verification and runs the check again.
    /// </summary>
    public static class Licenses
    {
        /// <summary>
        /// Returns true only when checkLicence runs to the end without throwing. In typical use it
        /// gets a check as a method group, e.g. IsSpLicenceValid(Licenses.CheckForRoofLicense). A
        /// NotLicensedException thrown there then gives the warning box and false. Exceptions of
        /// any other type are not caught here and propagate to the caller, which is unlike the two
        /// launch helpers at the end of the class.
        /// </summary>
        public static bool IsSpLicenceValid(Action checkLicence)
        {
            try
            {
                // A null delegate returns false before VerifyStores runs and without any message,
                // so in this case the user gets no feedback.
                if (checkLicence == null)
                {
                    return false;
                }
                // Store verification runs before the check on every call. VerifyStores swallows
                // its own exceptions, so a failure there cannot make this method return false by
                // itself; the result depends on what checkLicence does afterwards.
                VerifyStores();
                checkLicence();
                // Reaching this line means checkLicence returned normally. An Action returns no
                // value, so normal completion is the only success signal this method has.
                return true;
            }
            catch (Exception e) when (e is NotLicensedException || e is LicenseProxyException)
            {
                // The filter is evaluated before the stack unwinds, so only the two licensing
                // exception types are handled here. The user sees the warning, and control falls
                // through to the final return false.
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Warning);
            }

            // Reached only after the licensing catch above, because the null case and the success
            // case both return earlier.
            return false;
        }


        /// <summary>
        /// Makes two SpAgent calls in order: the store initialization check, then a distributed
        /// Acquire. Both are in one try block with an empty catch, so if the first call throws, the
        /// second is skipped. No exception ever leaves this method, so callers carry on to their
        /// own delegate either way.
        /// </summary>
        private static void VerifyStores()
        {
            try
            {
                // Runs first, so if it throws, the Acquire call below does not run on this pass.
                SpAgent.Configuration.VerifyStoresInitialized();

                // The selector given to Acquire ignores its argument and always returns an empty
                // string array, so it supplies no names through that delegate.
                SpAgent.Distributed.Acquire(_ => Array.Empty<string>());
            }
            catch
            {

            }
        }

        /// <summary>
        /// Public entry point for one feature check. It only calls the matching WithoutProxy
        /// method, so its behavior, including any exception, is the same as that method's. Every
        /// feature below uses the same pairing of a forwarding wrapper and an inner method with
        /// inlining disabled.
        /// </summary>
        public static void CheckForCncExporterLicense()
        {            
            CheckForCncExporterLicenseWithoutProxy();
        }

        /// <summary>
        /// NoInlining stops the JIT from folding this method into its caller. It therefore always
        /// runs as its own stack frame and shows up under its own name in stack traces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForCncExporterLicenseWithoutProxy() { object[] args = new object[] { };
// Passes an argument array that is empty, as the method has no parameters. It also passes a first
// identifier that selects this check and a second identifier that is the same in every
// WithoutProxy method in this class. Nothing here or in the wrapper catches, so whatever
// ExecuteMethod throws reaches the caller unchanged.
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"ACE3688C4E344697B3E15D08DE3A5513","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// The inner method of this check is private, unlike the other WithoutProxy methods. Code
        /// outside Licenses can reach this check only through this wrapper.
        /// </summary>
        public static void CheckForCncMetalExporterLicense()
        {            
            CheckForCncMetalExporterLicenseWithoutProxy();
        }

        /// <summary>
        /// Private, so only members of Licenses can call it; within this class the wrapper just
        /// above is its only caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void CheckForCncMetalExporterLicenseWithoutProxy() { object[] args = new object[] { };
// Uses the same call shape as the other checks, with a first identifier of its own and the shared
// second identifier.
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"27BDC9E84D414E27870879167F027CDC","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// Like every check here, it returns nothing and reports failure only by throwing. Call it
        /// through IsSpLicenceValid when a licensing exception should become false plus a message
        /// rather than an exception in the caller.
        /// </summary>
        public static void CheckForHundeggerBvxExporterLicense()
        {            
            CheckForHundeggerBvxExporterLicenseWithoutProxy();
        }


        /// <summary>
        /// Public like most inner methods here, so outside code can skip the wrapper and call this
        /// directly with the same result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvxExporterLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"92FA9C1E629347A0AFD855872124434D","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// This is one of two cut-opening checks; CheckForCutOpeningFreeLicense further down calls
        /// a different identifier. Nothing in this class treats passing one of them as passing the
        /// other.
        /// </summary>
        public static void CheckForCutOpeningProLicense()
        {            
            CheckForCutOpeningProLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningProLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"F1B3A577890449CBA43A75B8AB504347","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// Matches the Action signature, so it can be passed to IsSpLicenceValid as a method group.
        /// It can also be called as the first statement of a delegate given to LaunchProtectedTool.
        /// </summary>
        public static void CheckForExcel2RLicense()
        {            
            CheckForExcel2RLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForExcel2RLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"EAA06393B3454C728A07CD294DBB75C0","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// A direct call, made outside the three helpers, skips VerifyStores and leaves any
        /// exception for the caller to handle.
        /// </summary>
        public static void CheckForFabWindowLicense()
        {            
            CheckForFabWindowLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForFabWindowLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"1FEF076A255149208B4252A9D1E46E5E","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// This check and CheckForFabWindowLicense above call different identifiers, so each window
        /// feature must name its own check.
        /// </summary>
        public static void CheckForSmartWindowLicense()
        {            
            CheckForSmartWindowLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartWindowLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"C66D6D93858F49A08EC2865E8B738EB2","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// Callers that need several features must call each check in turn; no method in this class
        /// checks more than one identifier in a single call.
        /// </summary>
        public static void CheckForSmartAssembliesLicense()
        {            
            CheckForSmartAssembliesLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartAssembliesLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"34916D5D7B3D42808EB65A03AEBAD0E3","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForSmartHelpLicense()
        {            
            CheckForSmartHelpLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartHelpLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"B761CABD749B437191365CE4B04BA97B","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// The base browser check. The Free, Power, Pro and Simple browser checks further down each
        /// call a separate identifier, so code for a given tier must call that tier's check.
        /// </summary>
        public static void CheckForSmartBrowserLicense()
        {            
            CheckForSmartBrowserLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"D09530CEA12E425C95DD8E6E52B7C446","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// Because the wrapper only forwards, renaming its inner method affects this wrapper and
        /// any outside code that calls the public inner method directly.
        /// </summary>
        public static void CheckForBimTreeLicense()
        {            
            CheckForBimTreeLicenseWithoutProxy();
        }

        /// <summary>
        /// Inlining is disabled here as well, so a stack trace that runs through this check shows
        /// this method rather than only the wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForBimTreeLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"D213A4995F0F46E2A71377975E90F68C","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForFloorPanelLayoutLicense()
        {            
            CheckForFloorPanelLayoutLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForFloorPanelLayoutLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"A58E4876D6184438B77A1B4AE33BEA6E","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForPanelPackerLicense()
        {            
            CheckForPanelPackerLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForPanelPackerLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"4987068566AA4E7986C43D046A36D30B","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// One of three reinforcement checks, for beam, column and wall elements. Each calls its
        /// own identifier, and a success on one says nothing about the others.
        /// </summary>
        public static void CheckForBeamReinforcementLicense()
        {            
            CheckForBeamReinforcementLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForBeamReinforcementLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"22556292A476457397BB01EF932F5209","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForBuildingEnergyLicense()
        {            
            CheckForBuildingEnergyLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForBuildingEnergyLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"98FC652C4E5241C3B6A0A4C1EEE1BCE9","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForWoodFramingCltLicense()
        {            
            CheckForWoodFramingCltLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWoodFramingCltLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"618072BCAEEE4526A9C421645264DC90","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// The column reinforcement counterpart of the beam check above, with a separate
        /// identifier.
        /// </summary>
        public static void CheckForColumnReinforcementLicense()
        {            
            CheckForColumnReinforcementLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForColumnReinforcementLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"D90401C25E1A4FFE8E31BC498FC4A4D7","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForSmartDocumentationLicense()
        {            
            CheckForSmartDocumentationLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartDocumentationLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"8CDCCCD848334001A4C97F9788A88FC2","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForDynamicLegendLicense()
        {            
            CheckForDynamicLegendLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForDynamicLegendLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"39698B17EC9B463A9ACCB8AF9CE5FB8B","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// The base floor check. The M, C, Lt and Sip floor checks further down are separate calls
        /// with different identifiers, and nothing in this class links their results.
        /// </summary>
        public static void CheckForFloorLicense()
        {            
            CheckForFloorLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForFloorLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"FE1E569B1F7E4373BB75B922562CF6BF","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForInsertElementsLicense()
        {            
            CheckForInsertElementsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForInsertElementsLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"0F992DC8A66B4826A0D909C55C756AFC","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// A check returns only when ExecuteMethod returns normally, so reaching the statement
        /// after a call is the caller's only sign of success.
        /// </summary>
        public static void CheckForRasManagerLicense()
        {            
            CheckForRasManagerLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRasManagerLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"0853AC9897064D39B9617B7D1439AF4E","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// The base roof check. The M, MSandwichPanels and Sip roof checks, and the roof panel
        /// layout check, are separate methods with different identifiers.
        /// </summary>
        public static void CheckForRoofLicense()
        {            
            CheckForRoofLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRoofLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"185AA60A279F43DF86414975696A51B5","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForSmartConnectionsLicense()
        {            
            CheckForSmartConnectionsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartConnectionsLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"29F74446F06C4DF78ABA9CC77898B417","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForSmartDiffusersLicense()
        {            
            CheckForSmartDiffusersLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartDiffusersLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"143F71479C7B419584476B0D8F9DE72C","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForSmartDimensionsLicense()
        {            
            CheckForSmartDimensionsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartDimensionsLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"10832321844E4B9A9752AC8B4358C2E7","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForSmartFloorsLicense()
        {            
            CheckForSmartFloorsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartFloorsLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"970127DF5E25411C89024B359B852ACA","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// This check and CheckForMepHangersNewLicense further down call different identifiers, so
        /// each hanger feature names the check it needs.
        /// </summary>
        public static void CheckForSmartHangersLicense()
        {            
            CheckForSmartHangersLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartHangersLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"056FAB07FEA0497D8A49C658264F6D81","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForSmartSelectLicense()
        {            
            CheckForSmartSelectLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartSelectLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"158C942850A44C38BC22CCD1865251A9","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForSmartSheetsLicense()
        {            
            CheckForSmartSheetsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartSheetsLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"9486D53B44E54338ACC112E576EE4F3C","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForSmartSprinklersLicense()
        {            
            CheckForSmartSprinklersLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartSprinklersLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"85E697F804774B5D9E4C8FF44C83B948","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// This check and CheckForSmartviewsSipLicense further down differ both in identifier and
        /// in the letter case of their names, so take care to pick the right one.
        /// </summary>
        public static void CheckForSmartViewsLicense()
        {            
            CheckForSmartViewsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartViewsLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"DB249E45471F4A53A50DB439BCE0D617","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForSmartWallsLicense()
        {            
            CheckForSmartWallsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartWallsLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"936188242DA2453F9EA1411476DAB59A","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForSortCopeLicense()
        {            
            CheckForSortCopeLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSortCopeLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"1C289D574CD84B33B1C113CAC1188265","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForSortMarkLicense()
        {            
            CheckForSortMarkLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSortMarkLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"A527CBE603464D2D9C85B8ADEDB452ED","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForUValueLicense()
        {            
            CheckForUValueLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForUValueLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"EF37E640F00C48A09B5FA5F9B164E4AB","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// The base wall check. The M, Lt, Sip and the other wall-variant checks below each call
        /// their own identifier.
        /// </summary>
        public static void CheckForWallLicense()
        {            
            CheckForWallLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"C1C7A38622E8427B8D59696585D989B3","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// The wall reinforcement check, the third of the reinforcement group, distinct from the
        /// plain wall check just above.
        /// </summary>
        public static void CheckForWallReinforcementLicense()
        {            
            CheckForWallReinforcementLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallReinforcementLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"B21887110982463A8A2FE796F8749381","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// A separate check from CheckForFloorPanelLayoutLicense, even though the two features have
        /// parallel names.
        /// </summary>
        public static void CheckForRoofPanelLayoutLicense()
        {            
            CheckForRoofPanelLayoutLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRoofPanelLayoutLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"439025BD7CA745F78758E7170594603D","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForRHeatingLicense()
        {            
            CheckForRHeatingLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRHeatingLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"A5B11D6049FF4E2EB4F356A774DBE13F","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// A separate identifier from the earlier exporter check whose name it extends, so passing
        /// that one does not mean passing this one.
        /// </summary>
        public static void CheckForHundeggerBvx2PanelingExporterLicense()
        {            
            CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"2A012FC4B38E4C8A8CFF38E5810EE493","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForRandekExporterLicense()
        {            
            CheckForRandekExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRandekExporterLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"B1450D89D82A4ABA890045984A0188E1","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// The exporter checks from here to the next few methods share a name prefix, but each
        /// calls a distinct identifier and is checked on its own.
        /// </summary>
        public static void CheckForWeinmannBtlxExporterLicense()
        {            
            CheckForWeinmannBtlxExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlxExporterLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"7783C12433164833A944B69FE6F9DFB3","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForWeinmannBtlExporterLicense()
        {            
            CheckForWeinmannBtlExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlExporterLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"CF309029BC5A45BD9E9B0C7F2A831CDC","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForWeinmannBtlCltExporterLicense()
        {            
            CheckForWeinmannBtlCltExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlCltExporterLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"C8A58AB51C2744209061347B65716D87","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForWeinmannWupExporterLicense()
        {            
            CheckForWeinmannWupExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupExporterLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"DF56A037B8D9414C84428FE4E328E1CF","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForWeinmannWupMetalExporterLicense()
        {            
            CheckForWeinmannWupMetalExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupMetalExporterLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"C84E3D2CE6BA47DFAF323D194A980A39","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// A separate check from the exporter check with the shorter matching name above, and it
        /// calls a different identifier.
        /// </summary>
        public static void CheckForRandekCdt4ExporterLicense()
        {            
            CheckForRandekCdt4ExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRandekCdt4ExporterLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"C55FA82190F447989FA8EF405E5EC81A","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForEasyframeExporterLicense()
        {            
            CheckForEasyframeExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeExporterLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"B2CC25783FEA4D6AAC35E259FD20CA89","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// A separate check from the exporter just above, despite the shared name prefix.
        /// </summary>
        public static void CheckForEasyframeEzxExporterLicense()
        {            
            CheckForEasyframeEzxExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeEzxExporterLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"51E0B6A19A73406189365DDD14C3F4B2","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForSpidaSsfExporterLicense()
        {            
            CheckForSpidaSsfExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSpidaSsfExporterLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"1D15452B2F2A4ED78FBB9FF465A4148F","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForIn4HornetSawLicense()
        {            
            CheckForIn4HornetSawLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForIn4HornetSawLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"2C17D224E9F84F9D84FA9CED06C24DE8","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForMitekEhxExporterLicense()
        {            
            CheckForMitekEhxExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForMitekEhxExporterLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"A7811C02BCD348F790D6E4BB4F045FF1","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForPostBeamFramingLicense()
        {            
            CheckForPostBeamFramingLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForPostBeamFramingLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"C7FFF3CACCD94D0C9F42D934FC0CCFA6","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// The free cut-opening check. It calls its own identifier and is independent of
        /// CheckForCutOpeningProLicense near the top of the class.
        /// </summary>
        public static void CheckForCutOpeningFreeLicense()
        {            
            CheckForCutOpeningFreeLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningFreeLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"7382379F114A45ECB6ECCD1F0E3A7EE4","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// The first of the floor variants; each of the next three floor checks has its own
        /// identifier.
        /// </summary>
        public static void CheckForFloorMLicense()
        {            
            CheckForFloorMLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForFloorMLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"19D4A38C925741BAB68C41552C076F85","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForFloorCLicense()
        {            
            CheckForFloorCLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForFloorCLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"936734F7F2D94A8E91165E5701D1BB32","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForFloorLtLicense()
        {            
            CheckForFloorLtLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForFloorLtLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"7272EE3CAE23452F8AFF1DB71109170D","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForFloorSipLicense()
        {            
            CheckForFloorSipLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForFloorSipLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"E6617A5910804055B8C7CC2906A7A847","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// The roof variants start here, matching the floor variants above but with identifiers of
        /// their own.
        /// </summary>
        public static void CheckForRoofMLicense()
        {            
            CheckForRoofMLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRoofMLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"F26D686E567B4E6297BDB9144B5B37BB","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForRoofMSandwichPanelsLicense()
        {            
            CheckForRoofMSandwichPanelsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRoofMSandwichPanelsLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"8F939822EA1E424599F69CB2F90472A2","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForRoofSipLicense()
        {            
            CheckForRoofSipLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRoofSipLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"842389625D4D42EF8E75BE3D1C9D3F2F","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// The browser tier checks start here, and each of the four calls a different identifier
        /// from the base browser check.
        /// </summary>
        public static void CheckForSmartBrowserFreeLicense()
        {            
            CheckForSmartBrowserFreeLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserFreeLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"7C85ED9E5B8B455CAB1BA2768665C0DE","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForSmartBrowserPowerLicense()
        {            
            CheckForSmartBrowserPowerLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserPowerLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"3947780483534C90823A63B001673D92","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForSmartBrowserProLicense()
        {            
            CheckForSmartBrowserProLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserProLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"9E3246418BD74BADB15AA9F60E9B736D","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// The last browser tier check. As with the others, failure shows up only as an exception
        /// from ExecuteMethod.
        /// </summary>
        public static void CheckForSmartBrowserSimpleLicense()
        {            
            CheckForSmartBrowserSimpleLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserSimpleLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"B2530759776E48FAA59A325E8214897D","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForLibraryManagerLicense()
        {            
            CheckForLibraryManagerLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForLibraryManagerLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"40C90380D4F946A98ED1E94A60E57BBE","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForMepHangersNewLicense()
        {            
            CheckForMepHangersNewLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForMepHangersNewLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"89E0672C8C644EF1ABE0D6AF0C8A3835","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForSmartviewsSipLicense()
        {            
            CheckForSmartviewsSipLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartviewsSipLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"C29F3CE939804EC480B1CDEC358B9B1F","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// The wall variant checks run from here to the curtain-wall and ventilated checks, and
        /// each of them is checked separately.
        /// </summary>
        public static void CheckForWallMLicense()
        {            
            CheckForWallMLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallMLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"0F4C4BDEC1E6440CBA2485F2494836C9","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForWallLtLicense()
        {            
            CheckForWallLtLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallLtLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"814D9210F2AB48688AA6C6A271FCC5C1","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForWallMRockzeroLicense()
        {            
            CheckForWallMRockzeroLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallMRockzeroLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"CA350FD3A599461CAB5BF6811284A571","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForWallMSandwichPanelsLicense()
        {            
            CheckForWallMSandwichPanelsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallMSandwichPanelsLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"D093D8E9D48040CC9A165EF9EE36C400","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForWallSipLicense()
        {            
            CheckForWallSipLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallSipLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"C0B6EE4656124BA992CA28C1A63F99A2","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForWallOakLicense()
        {            
            CheckForWallOakLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallOakLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"6A513A56483244ED86393AAED8B7D9E6","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForWallMCurtainWallsLicense()
        {            
            CheckForWallMCurtainWallsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallMCurtainWallsLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"2A39C695C55A4FBC818FEE4A7B198DA0","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForWallMVentilatedLicense()
        {            
            CheckForWallMVentilatedLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallMVentilatedLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"297CEEDE3AD941D799EEFA304CBF5E95","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// The truss checks (Rt, M and Lt) are three independent methods with different
        /// identifiers.
        /// </summary>
        public static void CheckForTrussRtLicense()
        {            
            CheckForTrussRtLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForTrussRtLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"110FA736BD4F4DFE99875FC299A5AC06","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForTrussMLicense()
        {            
            CheckForTrussMLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForTrussMLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"45B2EDC1B7D744F0BF974D5FF867EE9F","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForTrussLtLicense()
        {            
            CheckForTrussLtLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForTrussLtLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"25311C060D6D40F6B3860BA8AA085E9F","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// The plain rafter check; the M rafter check that follows calls a different identifier.
        /// </summary>
        public static void CheckForRafterLicense()
        {            
            CheckForRafterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRafterLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"43BD019E3ABD44CB9F852A6A7AE913C7","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForRafterMLicense()
        {            
            CheckForRafterMLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRafterMLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"68183329F1E54012ABD84729BB796253","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// The remaining checks follow the same forwarding pattern and differ only in identifier.
        /// </summary>
        public static void CheckForSmartCodeLicense()
        {            
            CheckForSmartCodeLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartCodeLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"DF3141AFADBB43F49A521833FE2CB67A","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForSmartCoordinatesLicense()
        {            
            CheckForSmartCoordinatesLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartCoordinatesLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"356A9128E9ED4A6B95E18C9DCD35ADB1","ED9C5455F717B9787EEBAADE035D5746",args); }


        public static void CheckForSmartFilterLicense()
        {            
            CheckForSmartFilterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartFilterLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"C89640A2958B419BA57C95A5A53269AA","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// The last per-feature check. The helpers after it wrap any of these checks with store
        /// verification and error reporting.
        /// </summary>
        public static void CheckForSmartReviewLicense()
        {            
            CheckForSmartReviewLicenseWithoutProxy();
        }

        /// <summary>
        /// Inlining is disabled as on every other inner check method, so this method stays a
        /// separate frame when called through the wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartReviewLicenseWithoutProxy() { object[] args = new object[] { };
Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null,"B8557117992F4297B06D5AB4F17B6C10","ED9C5455F717B9787EEBAADE035D5746",args); }


        /// <summary>
        /// Runs startMethod after VerifyStores and reports errors instead of rethrowing them.
        /// Licensing exceptions show an exclamation box, and any other exception goes to
        /// ExceptionHandler.Show. The caller gets no result, so it cannot tell whether startMethod
        /// finished; use LaunchProtectedToolFunction when that matters. If a CheckFor...License
        /// call comes first inside startMethod, the tool's work is not reached when that check
        /// throws.
        /// </summary>
        public static void LaunchProtectedTool(Action startMethod)
        {
            try
            {
                // A null delegate returns quietly, before VerifyStores, and shows no message.
                if (startMethod == null)
                {
                    return;
                }

                // Called before the delegate for the same reason as in IsSpLicenceValid; its
                // failures never reach the catch blocks below.
                VerifyStores();

                // Anything startMethod throws, including from a check it calls, is handled by one
                // of the two catch blocks below.
                startMethod();
            }

            catch (Exception e) when (e is NotLicensedException || e is LicenseProxyException)
            {
                // Same text as in the other helpers, but with the Exclamation icon instead of
                // Warning.
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation);
            }

            catch (Exception ex)
            {
                // This catch-all comes after the filtered catch, so licensing exceptions never
                // reach it. Every other exception is shown through the shared handler rather than
                // passed on to the caller.
                DallaRa.LoggingUtility.ExceptionHandlingForms.ExceptionHandler.Show(ex);
            }
        }

        /// <summary>
        /// Follows the same flow as LaunchProtectedTool but reports whether startMethod returned
        /// normally. The bool that startMethod returns is never read. True means only that no
        /// exception escaped, so a delegate that returns false still produces true here. False
        /// covers a null delegate, a licensing exception and any other exception.
        /// </summary>
        public static bool LaunchProtectedToolFunction(Func<bool> startMethod)
        {
            try
            {
                if (startMethod == null)
                {
                    return false;
                }

                VerifyStores();

                // The delegate's return value is discarded at this point; only normal completion
                // matters.
                startMethod();

                // Reached only when both VerifyStores and startMethod return without an exception
                // escaping to this method.
                return true;
            }

            catch (Exception e) when (e is NotLicensedException || e is LicenseProxyException)
            {
                // Uses the Warning icon, matching IsSpLicenceValid rather than
                // LaunchProtectedTool.
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                // Non-licensing failures are shown through the shared handler and then end in the
                // false below.
                DallaRa.LoggingUtility.ExceptionHandlingForms.ExceptionHandler.Show(ex);
            }
            // Shared by both catch blocks; the null case returns false earlier, and success
            // returns true inside the try.
            return false;
        }


        private static void CheckForLicenseWithProxy(string featureName)
        {
        }

        #region Helpers
        /// <summary>
        /// A private nested exception type matched by every catch filter in this class together
        /// with NotLicensedException. Being private, it can only be constructed inside Licenses.
        /// </summary>
        private class LicenseProxyException : Exception
        {
            /// <summary>
            /// Only a parameterless constructor exists, so instances carry the default message of
            /// the base Exception.
            /// </summary>
            public LicenseProxyException()
            {
            }
        }
        #endregion

    }
}
