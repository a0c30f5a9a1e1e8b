/*
 * Checks the shared constants by reflection: Constants gathers every literal field of a type as
 * name and value pairs, and the facts below check build identity, folder path shape and nesting,
 * and scheme key uniqueness.
 */
using System.Linq;
using System.Reflection;
using Quest.Toad;
using Xunit;

public class ConstantsTests
{
    /// <summary>
    /// Casts each literal to string, so it only suits types whose constants are all strings.
    /// </summary>
    static (string Name, string Value)[] Constants(System.Type type) =>
        type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
            .Where(f => f.IsLiteral)
            .Select(f => (f.Name, (string)f.GetRawConstantValue()))
            .ToArray();

    [Fact]
    public void BuildIdentityIsConsistent()
    {
        // IsBeta must be true exactly when BetaDate is nonzero.
        Assert.Equal(ToadWideConstants.IsBeta, ToadWideConstants.BetaDate != 0);
        Assert.Matches(@"^\d+$", ToadWideConstants.BranchBuild);
        Assert.Matches(@"^v\d+\.\d+$", ToadWideConstants.DevExpressVersion);
    }

    [Fact]
    public void ModuleFoldersAreRelativeWindowsPaths()
    {
        foreach (var (name, path) in Constants(typeof(ToadWideDirectories)))
        {
            // Rejects a leading slash or backslash, any colon and any forward slash, keeping paths
            // relative with backslash separators.
            Assert.DoesNotMatch(@"^[\\/]|:|/", path);
            // Empty paths skip this; otherwise exactly one of starting at Plugins and being the
            // SSMS folder holds.
            if (path.Length > 0)
                Assert.True((path.Split('\\')[0] == "Plugins") != (name == "ModuleDirectory_SSMSInstallation"), name);
        }
        Assert.StartsWith(ToadWideDirectories.ModuleDirectory_SchemaCompare + @"\", ToadWideDirectories.ModuleDirectory_SchemaCompare_SmokeTests);
        foreach (var path in new[] { ToadWideDirectories.ModuleDirectory_DB2_DataGenerator, ToadWideDirectories.ModuleDirectory_DB2_Migration, ToadWideDirectories.ModuleDirectory_DB2_SchemaCompare })
            Assert.StartsWith(ToadWideDirectories.ModuleDirectory_DB2_Compare + @"\", path);
        Assert.Contains(" ", ToadWideDirectories.ModuleDirectory_SQLTuning);
    }

    [Fact]
    public void SchemeKeysAreDistinctAndExact()
    {
        var keys = Constants(typeof(TrlSchemes)).Select(c => c.Value).ToArray();
        // A duplicate value lowers the distinct count and fails.
        Assert.Equal(keys.Length, keys.Distinct().Count());
        Assert.Equal("SAP Hana", TrlSchemes.SapHana);
        Assert.Equal("SQLAnywhere", TrlSchemes.SybaseSqlAnywhere);
    }
}
