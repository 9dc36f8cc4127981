using System;
using Dorvevia.TD.Client.Ota.Data;

namespace QCClient.UI.PC.Common
{
    /// <summary>
    /// The current project against the lab management project of the connection.
    /// </summary>
    public static class ProjectUtil
    {
        /// <summary>
        /// Whether the connection is to the lab management project.
        /// </summary>
        public static bool IsLabManagementProject(Connection connection)
        {
            return string.Equals(connection.Project.UniqueId, GetLabProjectUID(connection), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The unique id of the lab management project.
        /// </summary>
        public static string GetLabProjectUID(Connection connection)
        {
            return connection.LabProject.UniqueId;
        }
    }
}
