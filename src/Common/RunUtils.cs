using System;
using Dorvevia.TD.Client.Ota.Api;

namespace QCClient.UI.PC.Common
{
    /// <summary>
    /// Tells the kinds of test runs apart by the run's subtype.
    /// </summary>
    public static class RunUtils
    {
        public const string RUN_SUBTYPE_FIELD = "RN_SUBTYPE_ID";
        public const string PC_RUN_SUBTYPE = "pc.run.performance-test";
        public const string FUNCTIONAL_RUN_SUBTYPE = "qc.run.functional-test";

        /// <summary>
        /// Whether the run is a functional (SSE) run.
        /// </summary>
        public static bool IsFunctionalRunSubtype(IBaseEntity entity)
        {
            return IsRunSubtype(entity, FUNCTIONAL_RUN_SUBTYPE);
        }

        /// <summary>
        /// Whether the run is a performance test run.
        /// </summary>
        public static bool IsPcRunSubtype(IBaseEntity entity)
        {
            return IsRunSubtype(entity, PC_RUN_SUBTYPE);
        }

        private static bool IsRunSubtype(IBaseEntity entity, string subtype)
        {
            return string.Equals(Convert.ToString(entity[RUN_SUBTYPE_FIELD]), subtype, StringComparison.OrdinalIgnoreCase);
        }
    }
}
