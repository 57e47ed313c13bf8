// Stand-in of ClickOnce's ApplicationDeployment: these programs are not deployed by ClickOnce here.
using System;

namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        public static bool IsNetworkDeployed
        {
            get { return false; }
        }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidOperationException("Application is not network deployed."); }
        }

        public Version CurrentVersion { get; private set; }
    }
}
