/*
 * Describes the add-in's commands as a dockable menu for an outside host, split into three titled
 * groups. The class is serializable and derives from MarshalByRefObject, so it can be called
 * across application domains through a proxy. CreateDocableAplicationMenus first builds one
 * DockableMenuItem per command; each item carries this assembly's file path, the command's full
 * type name, and a localized name and tooltip. It then adds the items to groups in a fixed order
 * and returns the filled hub.
 */
using Ac.AppApi.Controllers.DataModel;
using Ac.AppApi.Controllers.Interfaces;
using Ac.AppApi.Models.Menu;
using Ac.Mui;
using DallaRa.Revit.WallReinforcement.Commands;
using DallaRa.Utilities.Graphics;
using Autodesk.Revit.UI;
using System;
using System.Reflection;
using System.Text;


namespace DallaRa.Revit.WallReinforcement.Menu
{
    /// <summary>
    /// This class is used by the AppLoader Factory. It allows a DLL to be loaded in a separate app domain
    /// and executed. This allows this DLL to be unloaded after its business logic is complete 
    /// </summary>
    ///
    [Serializable]
    public class DocableAppLauncher : MarshalByRefObject, IDocableMenuCreator
    {
        /// <summary>
    /// Interface Implementation allows all model contents to be constructed with the Docable Controller starts
    /// Each IDockableMenuCreator must implement this method.
    /// </summary>
    public DocableMenu CreateDocableAplicationMenus(UIApplication uiApp)
        {
            // Location is the on-disk path of the assembly this code runs from. Every item below
            // gets this same path, so each one points into this single file.
            string assmLocation = Assembly.GetExecutingAssembly().Location;

            // The hub starts empty. The groups are appended further down in the order
            // Insert/Modify/Update, Configuration, Visibility, and the hub is returned only after
            // all three are in place.
            DocableMenu hub = new DocableMenu();

            /***************************************************************************************
            * Group: Insert/Modify/Update Menu Item First Group
            ***************************************************************************************/

            DockableMenuItem dmiCreateWallReinforcement = new DockableMenuItem(
                    FullNameType: typeof(cCreateWallReinforcement).FullName,
                    Name: Localization.GetString("cCreateWallReinforcement"),
                    AssemblyPath: assmLocation,
                    ClassName: typeof(cCreateWallReinforcement).FullName)
            {
                ToolTip = Localization.GetString("cCreateWallReinforcementTooltip")
            };

            // Every item follows the same pattern. FullNameType and ClassName both take
            // typeof(...).FullName, Name uses the class name as its localization key, and ToolTip
            // uses that key plus "Tooltip" (for example cModifyWallReinforcement and
            // cModifyWallReinforcementTooltip). Renaming a command class updates the type names
            // automatically but leaves the literal key strings as they are.
            DockableMenuItem dmiModifyWallReinforcement = new DockableMenuItem(
                    FullNameType: typeof(cModifyWallReinforcement).FullName,
                    Name: Localization.GetString("cModifyWallReinforcement"),
                    AssemblyPath: assmLocation,
                    ClassName: typeof(cModifyWallReinforcement).FullName)
            {
                ToolTip = Localization.GetString("cModifyWallReinforcementTooltip")
            };

            // First of the three update commands, which are the same three the ribbon's
            // updateReinforcement stack holds. They are added next to each other in the group
            // below.
            DockableMenuItem dmiUpdateWallReinforcement = new DockableMenuItem(
                    FullNameType: typeof(cUpdateWallReinforcement).FullName,
                    Name: Localization.GetString("cUpdateWallReinforcement"),
                    AssemblyPath: assmLocation,
                    ClassName: typeof(cUpdateWallReinforcement).FullName)
            {
                ToolTip = Localization.GetString("cUpdateWallReinforcementTooltip")
            };

            // The partial update item is added between the full update item and the update-by-DC
            // item.
            DockableMenuItem dmiPartialUpdateWallReinforcement = new DockableMenuItem(
                    FullNameType: typeof(cPartialUpdateWallReinforcement).FullName,
                    Name: Localization.GetString("cPartialUpdateWallReinforcement"),
                    AssemblyPath: assmLocation,
                    ClassName: typeof(cPartialUpdateWallReinforcement).FullName)
            {
                ToolTip = Localization.GetString("cPartialUpdateWallReinforcementTooltip")
            };

            DockableMenuItem dmiUpdateByDCWallReinforcement = new DockableMenuItem(
                    FullNameType: typeof(cUpdateByDCWallReinforcement).FullName,
                    Name: Localization.GetString("cUpdateByDCWallReinforcement"),
                    AssemblyPath: assmLocation,
                    ClassName: typeof(cUpdateByDCWallReinforcement).FullName)
            {
                ToolTip = Localization.GetString("cUpdateByDCWallReinforcementTooltip")
            };

            // The delete commands are added right after the three update items.
            DockableMenuItem dmiDeleteWallReinforcement = new DockableMenuItem(
                    FullNameType: typeof(cDeleteWallReinforcement).FullName,
                    Name: Localization.GetString("cDeleteWallReinforcement"),
                    AssemblyPath: assmLocation,
                    ClassName: typeof(cDeleteWallReinforcement).FullName)
            {
                ToolTip = Localization.GetString("cDeleteWallReinforcementTooltip")
            };

            DockableMenuItem dmiDeleteOnlyWallReinforcement = new DockableMenuItem(
                    FullNameType: typeof(cDeleteOnlyWallReinforcement).FullName,
                    Name: Localization.GetString("cDeleteOnlyWallReinforcement"),
                    AssemblyPath: assmLocation,
                    ClassName: typeof(cDeleteOnlyWallReinforcement).FullName)
            {
                ToolTip = Localization.GetString("cDeleteOnlyWallReinforcementTooltip")
            };

            //Insert
            DockableMenuItem dmiCreateRebarByFaces = new DockableMenuItem(
                    FullNameType: typeof(cCreateRebarByFace).FullName,
                    Name: Localization.GetString("cCreateRebarByFace"),
                    AssemblyPath: assmLocation,
                    ClassName: typeof(cCreateRebarByFace).FullName)
            {
                ToolTip = Localization.GetString("cCreateRebarByFaceTooltip")
            };

            // Like the other items, the face rebar items are built up front and only attached to a
            // group by the Add calls below. Building an item without adding it leaves it out of
            // the menu.
            DockableMenuItem dmiCreateRebarBetweenFaces = new DockableMenuItem(
                    FullNameType: typeof(cCreateRebarBetweenFaces).FullName,
                    Name: Localization.GetString("cCreateRebarBetweenFaces"),
                    AssemblyPath: assmLocation,
                    ClassName: typeof(cCreateRebarBetweenFaces).FullName)
            {
                ToolTip = Localization.GetString("cCreateRebarBetweenFacesTooltip")
            };

            //Insert
            DockableMenuItem dmiCreateRebarFromFace = new DockableMenuItem(
                    FullNameType: typeof(cCreateRebarFromFace).FullName,
                    Name: Localization.GetString("cCreateRebarFromFace"),
                    AssemblyPath: assmLocation,
                    ClassName: typeof(cCreateRebarFromFace).FullName)
            {
                ToolTip = Localization.GetString("cCreateRebarFromFaceTooltip")
            };

            // Group titles use the two-argument GetString, passing an English text beside the key;
            // item names and tooltips use the one-argument form.
            DocableMenuGroup menuGroupInsert = new DocableMenuGroup();
            menuGroupInsert.Definition.Text = Localization.GetString("buttonInsertModifyUpdate", "Insert/Modify/Update");
            // The order of the Add calls is the display order inside the group: create, modify,
            // the three update variants, the two delete variants, then the three face rebar
            // commands, ten items in all.
            menuGroupInsert.MenuItems.Add(dmiCreateWallReinforcement);
            menuGroupInsert.MenuItems.Add(dmiModifyWallReinforcement);
            menuGroupInsert.MenuItems.Add(dmiUpdateWallReinforcement);
            menuGroupInsert.MenuItems.Add(dmiPartialUpdateWallReinforcement);
            menuGroupInsert.MenuItems.Add(dmiUpdateByDCWallReinforcement);
            menuGroupInsert.MenuItems.Add(dmiDeleteWallReinforcement);
            menuGroupInsert.MenuItems.Add(dmiDeleteOnlyWallReinforcement);
            menuGroupInsert.MenuItems.Add(dmiCreateRebarByFaces);
            menuGroupInsert.MenuItems.Add(dmiCreateRebarBetweenFaces);
            menuGroupInsert.MenuItems.Add(dmiCreateRebarFromFace);

            // Appended first, so it is the first of the hub's groups.
            hub.MenuGroups.Add(menuGroupInsert);

            /***************************************************************************************
            * Group: Configuration Menu Item Second Group
            ***************************************************************************************/
            //Common

            DockableMenuItem dmiWallReinforcementConfigurator = new DockableMenuItem(
                    FullNameType: typeof(cWallReinforcementConfigurator).FullName,
                    Name: Localization.GetString("cWallReinforcementConfigurator"),
                    AssemblyPath: assmLocation,
                    ClassName: typeof(cWallReinforcementConfigurator).FullName)
            {
                ToolTip = Localization.GetString("cWallReinforcementConfiguratorTooltip")
            };

            // cWallReinforcementConfigurator and cFaceRebarConfigs share the configsPullDown in
            // the ribbon. Here they are plain, side-by-side entries in one group.
            DockableMenuItem dmiFaceRebarConfigs = new DockableMenuItem(
                    FullNameType: typeof(cFaceRebarConfigs).FullName,
                    Name: Localization.GetString("cFaceRebarConfigs"),
                    AssemblyPath: assmLocation,
                    ClassName: typeof(cFaceRebarConfigs).FullName)
            {
                ToolTip = Localization.GetString("cFaceRebarConfigsTooltip")
            };

            // In the ribbon cWallLink is a push button of its own in the configuration stack. Here
            // it is third in the group, after the two configurator items.
            DockableMenuItem dmiWallLink = new DockableMenuItem(
                    FullNameType: typeof(cWallLink).FullName,
                    Name: Localization.GetString("cWallLink"),
                    AssemblyPath: assmLocation,
                    ClassName: typeof(cWallLink).FullName)
            {
                ToolTip = Localization.GetString("cWallLinkTooltip")
            };

            //Manager
            DockableMenuItem dmiConfigurePaths = new DockableMenuItem(
                    FullNameType: typeof(cConfigurePaths).FullName,
                    Name: Localization.GetString("cConfigurePaths"),
                    AssemblyPath: assmLocation,
                    ClassName: typeof(cConfigurePaths).FullName)
            {
                ToolTip = Localization.GetString("cConfigurePathsTooltip")
            };


            // The configuration group holds four items, in the order of the Add calls below, with
            // the paths item last.
            DocableMenuGroup menuGroupConfiguration = new DocableMenuGroup();
            menuGroupConfiguration.Definition.Text = Localization.GetString("buttonConfiguration", "Configuration");
            menuGroupConfiguration.MenuItems.Add(dmiWallReinforcementConfigurator);
            menuGroupConfiguration.MenuItems.Add(dmiFaceRebarConfigs);
            menuGroupConfiguration.MenuItems.Add(dmiWallLink);
            menuGroupConfiguration.MenuItems.Add(dmiConfigurePaths);


            // Second group of the hub.
            hub.MenuGroups.Add(menuGroupConfiguration);


            /***************************************************************************************
            * Group: Solids Visibility Menu
            ***************************************************************************************/
            //SOLIDS 
            DockableMenuItem dmiCreateReinforcementSolid = new DockableMenuItem(
                FullNameType: typeof(cCreateReinforcementSolid).FullName,
                Name: Localization.GetString("cCreateReinforcementSolid"),
                AssemblyPath: assmLocation,
                ClassName: typeof(cCreateReinforcementSolid).FullName)
            {
                ToolTip = Localization.GetString("cCreateReinforcementSolidTooltip")
            };

            // The solid commands use the same item pattern and match the three items of the
            // ribbon's solidReinforcement stack.
            DockableMenuItem dmiCreateSelectedReinforcementSolid = new DockableMenuItem(
                FullNameType: typeof(cCreateSelectedReinforcementSolid).FullName,
                Name: Localization.GetString("cCreateSelectedReinforcementSolid"),
                AssemblyPath: assmLocation,
                ClassName: typeof(cCreateSelectedReinforcementSolid).FullName)
            {
                ToolTip = Localization.GetString("cCreateSelectedReinforcementSolidTooltip")
            };

            DockableMenuItem dmiCreateReinforcementSolidbyHost = new DockableMenuItem(
                FullNameType: typeof(cCreateReinforcementSolidbyHost).FullName,
                Name: Localization.GetString("cCreateReinforcementSolidbyHost"),
                AssemblyPath: assmLocation,
                ClassName: typeof(cCreateReinforcementSolidbyHost).FullName)
            {
                ToolTip = Localization.GetString("cCreateReinforcementSolidbyHostTooltip")
            };

            // The Visibility group holds the three solid commands in the order they were created.
            DocableMenuGroup menuGroupVisibility = new DocableMenuGroup();
            menuGroupVisibility.Definition.Text = Localization.GetString("buttonVisibility", "Visibility");
            menuGroupVisibility.MenuItems.Add(dmiCreateReinforcementSolid);
            menuGroupVisibility.MenuItems.Add(dmiCreateSelectedReinforcementSolid);
            menuGroupVisibility.MenuItems.Add(dmiCreateReinforcementSolidbyHost);

            // Appended last, so Visibility is the third group.
            hub.MenuGroups.Add(menuGroupVisibility);

            // The returned hub holds three groups with 17 items in total (10, 4 and 3). Every call
            // builds new objects and keeps no reference to them.
            return hub;
        }
    }
}
