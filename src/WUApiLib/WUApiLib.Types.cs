namespace WUApiLib
{
    using System;

    // The Windows Update Agent types that the declarations in this folder name, each with only
    // the members that the program uses.

    public interface AutomaticUpdates
    {
    }

    public interface ICategoryCollection
    {
    }

    public interface IImageInformation
    {
    }

    public interface IInstallationBehavior
    {
    }

    public interface IInstallationJob
    {
    }

    public interface IInstallationResult
    {
    }

    public interface ISearchJob
    {
    }

    public interface ISearchResult
    {
    }

    public interface IUpdate
    {
    }

    public interface IUpdate3
    {
    }

    public interface IUpdateCollection
    {
    }

    public interface IUpdateDownloadContentCollection
    {
    }

    public interface IUpdateInstaller2
    {
    }

    public interface IUpdateService
    {
    }

    public interface IUpdateService2
    {
    }

    public interface IWindowsDriverUpdate2
    {
    }

    public interface IWindowsUpdateAgentInfo
    {
    }

    public interface StringCollection
    {
    }

    public interface UpdateCollection
    {
    }

    public interface UpdateDownloader
    {
    }

    public interface UpdateInstaller
    {
    }

    public interface UpdateServiceManager
    {
    }

    public interface WindowsUpdateAgentInfo
    {
    }

    public interface UpdateSession : IUpdateSession
    {
    }

    /// <summary>
    /// One entry of the update history that IUpdateSearcher.QueryHistory returns.
    /// </summary>
    public interface IUpdateHistoryEntry
    {
        DateTime Date { get; }

        string Title { get; }

        string Description { get; }

        string SupportUrl { get; }
    }

    public enum OperationResultCode
    {
    }

    public enum SearchScope
    {
    }
}
