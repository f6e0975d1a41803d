using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;

namespace InstallLibrary
{
    [RunInstaller(true)]
    public class InstallClass : Installer
    {
        public override void Install(IDictionary state)
        {
            base.Install(state);

            try
            {
                string dir = Context.Parameters["dir"];
                if (dir.EndsWith("\\\\")) dir = dir.Substring(0, dir.Length - 2);
                string m_strFileName = Path.Combine(dir, "bin", "NoncnvUseDK.exe");
                if (File.Exists(m_strFileName))
                {
                    var p = new Process();
                    p.StartInfo.FileName = m_strFileName;
                    p.StartInfo.Arguments = "/initinst";
                    p.StartInfo.UseShellExecute = false;
                    p.Start();
                    p.WaitForExit();
                }
            }
            catch (Exception) { }
        }

        public override void Commit(IDictionary state)
        {
            base.Commit(state);
        }

        public override void Rollback(IDictionary state)
        {
            base.Rollback(state);
        }


        public override void Uninstall(IDictionary state)
        {
            base.Uninstall(state);
        }
    }
}
