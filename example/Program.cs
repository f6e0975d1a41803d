// Does the setup's part: hands InstallClass the install folder and runs Install, then Commit.
using System.Collections;
using System.Configuration.Install;
using InstallLibrary;

public class Program
{
    public static void Main(string[] args)
    {
        var installer = new InstallClass { Context = new InstallContext() };
        if (args.Length > 0) installer.Context.Parameters["dir"] = args[0];
        var state = new Hashtable();
        installer.Install(state);
        installer.Commit(state);
    }
}
