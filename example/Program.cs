/*
 * Prints the build identity constants, the module folders joined to the install folder given as
 * the only argument, and three scheme keys; any other argument count prints usage and exits with
 * 1.
 */
using System;
using System.IO;
using Quest.Toad;

if (args.Length != 1)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <install folder>");
    return 1;
}
var install = args[0];
Console.WriteLine($"build {ToadWideConstants.BranchBuild}, beta {ToadWideConstants.IsBeta}, components {ToadWideConstants.DevExpressVersion}");
Console.WriteLine($"plugins: {Path.Combine(install, ToadWideDirectories.ModuleDirectory_Plugins)}");
// Quoted because this folder name contains a space.
Console.WriteLine($"sql tuning: \"{Path.Combine(install, ToadWideDirectories.ModuleDirectory_SQLTuning)}\"");
Console.WriteLine($"ssms installation: {Path.Combine(install, ToadWideDirectories.ModuleDirectory_SSMSInstallation)}");
Console.WriteLine($"schemes: {TrlSchemes.SqlServer} {TrlSchemes.MySQL} {TrlSchemes.SapHana}");
return 0;
