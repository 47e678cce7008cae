/*
 * Declares plain integer enumerations for automatic update settings, deployment, download and
 * install progress, search scope, server choice and update service options. Each member has an
 * explicit value, so reordering members leaves their numbers unchanged, while changing a number
 * changes the integer that code stores or compares.
 */
namespace WUApiLib
{
    /// <summary>
    /// Numbering starts at 1, so default(tagAutomaticUpdatesPermissionType) is 0, which matches no
    /// member. The same holds for each enum here whose first value is 1.
    /// </summary>
    public enum tagAutomaticUpdatesPermissionType
    {
        auptSetNotificationLevel = 1,
        auptDisableAutomaticUpdates = 2,
        auptSetIncludeRecommendedUpdates = 3,
        auptSetFeaturedUpdatesEnabled = 4,
        auptSetNonAdministratorsElevated = 5
    }

    /// <summary>
    /// Zero means every day, and 1 through 7 run from Sunday to Saturday, one above
    /// System.DayOfWeek. For example, DayOfWeek.Monday (1) plus 1 gives ausidEveryMonday (2).
    /// </summary>
    public enum tagAutomaticUpdatesScheduledInstallationDay
    {
        ausidEveryDay = 0,
        ausidEverySunday = 1,
        ausidEveryMonday = 2,
        ausidEveryTuesday = 3,
        ausidEveryWednesday = 4,
        ausidEveryThursday = 5,
        ausidEveryFriday = 6,
        ausidEverySaturday = 7
    }

    public enum tagAutomaticUpdatesUserType
    {
        auutCurrentUser = 1,
        auutLocalAdministrator = 2
    }

    public enum tagDeploymentAction
    {
        daNone = 0,
        daInstallation = 1,
        daUninstallation = 2,
        daDetection = 3
    }

    public enum tagDownloadPhase
    {
        dphInitializing = 1,
        dphDownloading = 2,
        dphVerifying = 3
    }

    public enum tagDownloadPriority
    {
        dpLow = 1,
        dpNormal = 2,
        dpHigh = 3
    }

    public enum tagInstallationImpact
    {
        iiNormal = 0,
        iiMinor = 1,
        iiRequiresExclusiveHandling = 2
    }

    public enum tagInstallationRebootBehavior
    {
        irbNeverReboots = 0,
        irbAlwaysRequiresReboot = 1,
        irbCanRequestReboot = 2
    }

    /// <summary>
    /// The values run contiguously from 0 to 5, so any integer outside that range is not a named
    /// result.
    /// </summary>
    public enum tagOperationResultCode
    {
        orcNotStarted = 0,
        orcInProgress = 1,
        orcSucceeded = 2,
        orcSucceededWithErrors = 3,
        orcFailed = 4,
        orcAborted = 5
    }

    public enum tagSearchScope
    {
        searchScopeDefault = 0,
        searchScopeMachineOnly = 1,
        searchScopeCurrentUserOnly = 2,
        searchScopeMachineAndCurrentUser = 3,
        searchScopeMachineAndAllUsers = 4,
        searchScopeAllUsers = 5
    }

    public enum tagServerSelection
    {
        ssDefault = 0,
        ssManagedServer = 1,
        ssWindowsUpdate = 2,
        ssOthers = 3
    }

    public enum tagUpdateExceptionContext
    {
        uecGeneral = 1,
        uecWindowsDriver = 2,
        uecWindowsInstaller = 3
    }

    /// <summary>
    /// The only member is 1, so a zero value names no option.
    /// </summary>
    public enum tagUpdateLockdownOption
    {
        uloForWebsiteAccess = 1
    }

    public enum tagUpdateOperation
    {
        uoInstallation = 1,
        uoUninstallation = 2
    }

    public enum tagUpdateServiceOption
    {
        usoNonVolatileService = 1
    }

    public enum tagUpdateServiceRegistrationState
    {
        usrsNotRegistered = 1,
        usrsRegistrationPending = 2,
        usrsRegistered = 3
    }

    public enum tagUpdateType
    {
        utSoftware = 1,
        utDriver = 2
    }
}
