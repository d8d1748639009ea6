/*
 * Gives the version and build numbers the settings page shows.
 */
namespace futbolenvivo
{
    public interface IAppVersionAndBuild
    {
        string GetVersionNumber();
        string GetBuildNumber();
    }
}
