using DallaRa.Utilities.AppDomainUtils;

namespace DallaRa.Repository.ConfigRepo.Product
{
    /// <summary>
    /// Checks that the add-in is installed with its package configuration.
    /// </summary>
    public static class CheckCurrentPackageAndSoftware
    {
        /// <summary>
        /// True when the package configuration beside the add-in's assembly is present and
        /// readable.
        /// </summary>
        public static bool Check()
        {
            return ConfigAppDomain.ReadConfiguration() != null;
        }
    }
}
