/*
 * Reads an assembly file's version and cuts it to major.minor, returning null on any failure.
 */
using System.Reflection;

namespace FenreTix.AppCode
{
    public class AssemblyHelper
    {
        /// <summary>
        /// Provides the expected assembly version based on the major and minor version numbers
        /// </summary>
        /// <param name="assemblyPath"></param>
        /// <returns></returns>
        public static string GetAssemblyVersion(string assemblyPath)
        {
            try
            {
                AssemblyName an = AssemblyName.GetAssemblyName(assemblyPath);
                string expectedVersion = an.Version.ToString();
                int compareLength = expectedVersion.IndexOf('.', 0);
                compareLength = expectedVersion.IndexOf('.', compareLength + 1);
                // With no second dot, as in "1.2", IndexOf returns -1 and the string stays whole.
                if (compareLength > 0)
                {
                    expectedVersion = expectedVersion.Substring(0, compareLength);
                }
                return expectedVersion;
            }
            catch
            {
                // Failures such as an unreadable file or a missing version give null.
                return null;
            }
        }
    }
}
