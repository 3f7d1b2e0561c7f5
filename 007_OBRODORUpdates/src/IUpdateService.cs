/*
 * This is the backend that CheckUpdateService calls to get an update check result string.
 */
namespace OBRODOR.Updates
{
    public interface IUpdateService
    {
        string UpdateCheck(string key, string version, string productId);
    }
}
