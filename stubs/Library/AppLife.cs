// Stand-in for AppLife Update's UpdateController, a commercial update service that can't be had
// here. It downloads and installs nothing: UpdateInteractive tells the user the version that runs
// and that no update can be had from UpdateLocation on this machine.
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace Kjs.AppLife.Update.Controller
{
    public enum UpdateElevationType { Preferred }

    public class UpdateController : Component
    {
        public UpdateController(IContainer container) { container.Add(this); }

        public Guid ApplicationId { get; set; }
        public string PublicKeyToken { get; set; }
        public string UpdateLocation { get; set; }
        public string UpdateLocationDomain { get; set; }
        public bool UseHostAssemblyVersion { get; set; }
        public bool BypassProxyOnLocal { get; set; }
        public UpdateElevationType ElevationType { get; set; }

        public void UpdateInteractive()
        {
            Version version = Assembly.GetEntryAssembly().GetName().Version;
            MessageBox.Show(String.Format("You are running version {0}.\nNo update can be had from {1} on this machine.",
                version, UpdateLocation), "Check For Updates", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
