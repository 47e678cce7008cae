namespace TaskScheduler
{
    // The Task Scheduler types that TaskService.cs and mDebugLogging name, each with only the
    // members that the program uses.

    public interface ITaskService
    {
        ITaskFolder GetFolder(string Path);

        ITaskDefinition NewTask(uint flags);

        void Connect(object serverName, object user, object domain, object password);
    }

    public interface TaskScheduler : ITaskService
    {
    }

    public interface ITaskFolder
    {
        IRegisteredTask RegisterTaskDefinition(string Path, ITaskDefinition pDefinition, int flags, object UserId, object password, _TASK_LOGON_TYPE LogonType, object sddl);
    }

    public interface ITaskDefinition
    {
        IRegistrationInfo RegistrationInfo { get; }

        ITaskSettings Settings { get; }

        ITriggerCollection Triggers { get; }

        IActionCollection Actions { get; }
    }

    public interface IRegistrationInfo
    {
        string Author { get; set; }

        string Description { get; set; }
    }

    public interface ITaskSettings
    {
        /// <summary>
        /// An ISO 8601 duration, for example "PT0M": the task is deleted as soon as it expires.
        /// </summary>
        string DeleteExpiredTaskAfter { get; set; }
    }

    public interface ITriggerCollection
    {
        ITrigger Create(_TASK_TRIGGER_TYPE2 Type);
    }

    public interface ITrigger
    {
        _TASK_TRIGGER_TYPE2 Type { get; }

        string StartBoundary { get; set; }

        string EndBoundary { get; set; }
    }

    public interface IActionCollection
    {
        IAction Create(_TASK_ACTION_TYPE Type);
    }

    public interface IAction
    {
    }

    public interface IExecAction : IAction
    {
        string Path { get; set; }

        string Arguments { get; set; }
    }

    public interface IRegisteredTask
    {
    }

    public interface IRepetitionPattern
    {
    }

    public interface IRunningTaskCollection
    {
    }

    public interface ITaskHandler
    {
    }

    public interface TaskHandlerPS
    {
    }

    public interface ITaskHandlerStatus
    {
    }

    public interface TaskHandlerStatusPS
    {
    }

    public interface ITaskVariables
    {
    }
}
