using System;
using System.Linq;
using System.Reflection;
using DallaRa.Licensing;
using Sp.Agent.Execution;
using Xunit;

namespace DallaRa.Tests
{
    public class LicensesTests
    {
        [Fact]
        public void EveryPublicLicenceCheckIsRefusedByTheLicenceServer()
        {
            var checks = typeof(Licenses).GetMethods(BindingFlags.Public | BindingFlags.Static)
                .Where(m => m.Name.StartsWith("CheckFor") && m.Name.EndsWith("License"))
                .ToList();

            Assert.NotEmpty(checks);
            foreach (MethodInfo check in checks)
            {
                var thrown = Assert.Throws<TargetInvocationException>(() => check.Invoke(null, null));
                Assert.IsType<NotLicensedException>(thrown.InnerException);
            }
        }

        [Fact]
        public void NullDelegatesAreRejectedWithoutADialog()
        {
            Assert.False(Licenses.IsSpLicenceValid(null));
            Assert.False(Licenses.LaunchProtectedToolFunction(null));
            Licenses.LaunchProtectedTool(null);
        }
    }
}
