/*
 * Prints each argument path with its assembly version, or a fallback message.
 */
#:project src
using FenreTix.AppCode;

foreach (string path in args)
{
    // A null result from GetAssemblyVersion selects the fallback text.
    Console.WriteLine(path + ": " + (AssemblyHelper.GetAssemblyVersion(path) ?? "not an assembly"));
}
