using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

public class InstallTests
{
    static string Stubs([CallerFilePath] string path = "") =>
        Path.GetFullPath(Path.Combine(Path.GetDirectoryName(path), "..", "stubs"));

    [Fact]
    public void InstallRunsProgramWithInitinst()
    {
        string output = Path.Combine(Stubs(), "bin", "initinst.txt");
        File.Delete(output);
        Program.Main(new[] { Stubs() + "\\\\" });
        Assert.Equal("/initinst", File.ReadAllText(output).Trim());
    }

    [Fact]
    public void InstallWithoutDirCompletes()
    {
        Program.Main(new string[0]);
    }
}
