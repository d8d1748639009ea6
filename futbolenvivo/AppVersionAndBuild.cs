using System;
using Xamarin.Forms;

[assembly: Dependency(typeof(futbolenvivo.AppVersionAndBuild))]
namespace futbolenvivo
{
    /// <summary>
    /// Reads the app assembly's version, which futbolenvivo.csproj sets: the first three parts are
    /// the version number, the fourth the build number.
    /// </summary>
    public class AppVersionAndBuild : IAppVersionAndBuild
    {
        static readonly Version version = typeof(App).Assembly.GetName().Version;

        public string GetVersionNumber()
        {
            return version.ToString(3);
        }

        public string GetBuildNumber()
        {
            return version.Revision.ToString();
        }
    }
}
