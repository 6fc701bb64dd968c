// Stand-in for ClickOnce's System.Deployment.Application.ApplicationDeployment, which Mono lacks.
// Nothing is ClickOnce-deployed here, so IsNetworkDeployed is false and there is no current deployment.
namespace System.Deployment.Application
{
    using System;

    public class ApplicationDeployment
    {
        public static bool IsNetworkDeployed
        {
            get { return false; }
        }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidOperationException("The application is not ClickOnce-deployed."); }
        }

        public Version CurrentVersion { get; private set; }
    }
}
