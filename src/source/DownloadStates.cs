/*
 * Integer codes naming the states of a download.
 */
namespace PriviZo.Functions.NetCommunity
{
    public enum DownloadStates
    {
        /// <summary>
        /// Unknow is -1, so a default or zero value reads as Waitting.
        /// </summary>
        Unknow = -1,
        Waitting = 0,
        Downloading = 1,
        Failed = 2,
        Successful = 3,
        Cancelled = 4
    }
}
