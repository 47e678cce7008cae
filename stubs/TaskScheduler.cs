// Stand-in (built only where there is no Windows, under STANDIN): the Task Scheduler service,
// whose COM class Mono cannot create. A task that is registered is written as an XML file named
// after the task into the Tasks folder of the stand-in machine's description, as Windows keeps
// its tasks; the stand-in runs no task.
using System.IO;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace TaskScheduler
{
    public class TaskSchedulerClass : ITaskService, TaskScheduler
    {
        private bool m_bConnected;

        public void Connect(object serverName, object user, object domain, object password)
        {
            m_bConnected = true;
        }

        public ITaskDefinition NewTask(uint flags) => new StandInTaskDefinition();

        public ITaskFolder GetFolder(string Path)
        {
            if (!m_bConnected)
                throw new COMException("The Task Scheduler service is not connected.");
            return new StandInTaskFolder(System.IO.Path.Combine(Stubs.StandInHost.Folder("Tasks", "Folder"), Path.Trim('\\')));
        }
    }

    internal class StandInTaskFolder : ITaskFolder
    {
        private readonly string m_sFolder;

        internal StandInTaskFolder(string sFolder)
        {
            m_sFolder = sFolder;
        }

        public IRegisteredTask RegisterTaskDefinition(string Path, ITaskDefinition pDefinition, int flags, object UserId, object password, _TASK_LOGON_TYPE LogonType, object sddl)
        {
            string sFile = System.IO.Path.Combine(m_sFolder, Path);
            if (File.Exists(sFile) ? (flags & (int)_TASK_CREATION.TASK_UPDATE) == 0 : (flags & (int)_TASK_CREATION.TASK_CREATE) == 0)
                throw new COMException("The task " + Path + (File.Exists(sFile) ? " already exists." : " does not exist."));
            ((StandInTaskDefinition)pDefinition).Xml(LogonType).Save(sFile);
            return new StandInRegisteredTask();
        }
    }

    internal class StandInRegisteredTask : IRegisteredTask
    {
    }

    internal class StandInTaskDefinition : ITaskDefinition, IRegistrationInfo, ITaskSettings, ITriggerCollection, IActionCollection
    {
        private readonly XElement m_oTriggers = new XElement("Triggers");
        private readonly XElement m_oActions = new XElement("Actions");

        public IRegistrationInfo RegistrationInfo => this;

        public ITaskSettings Settings => this;

        public ITriggerCollection Triggers => this;

        public IActionCollection Actions => this;

        public string Author { get; set; }

        public string Description { get; set; }

        public string DeleteExpiredTaskAfter { get; set; }

        public ITrigger Create(_TASK_TRIGGER_TYPE2 Type)
        {
            StandInTrigger oTrigger = new StandInTrigger(Type);
            m_oTriggers.Add(oTrigger.m_oElement);
            return oTrigger;
        }

        public IAction Create(_TASK_ACTION_TYPE Type)
        {
            StandInExecAction oAction = new StandInExecAction();
            m_oActions.Add(oAction.m_oElement);
            return oAction;
        }

        internal XElement Xml(_TASK_LOGON_TYPE oLogonType)
        {
            return new XElement("Task",
                new XElement("RegistrationInfo", new XElement("Author", Author), new XElement("Description", Description)),
                m_oTriggers,
                new XElement("Principals", new XElement("Principal", new XElement("LogonType", oLogonType))),
                new XElement("Settings", new XElement("DeleteExpiredTaskAfter", DeleteExpiredTaskAfter)),
                m_oActions);
        }
    }

    public class StandInTrigger : ITrigger
    {
        internal readonly XElement m_oElement;

        internal StandInTrigger(_TASK_TRIGGER_TYPE2 oType)
        {
            Type = oType;
            m_oElement = new XElement(oType == _TASK_TRIGGER_TYPE2.TASK_TRIGGER_LOGON ? "LogonTrigger" : oType == _TASK_TRIGGER_TYPE2.TASK_TRIGGER_DAILY ? "CalendarTrigger" : oType.ToString(),
                new XElement("StartBoundary"), new XElement("EndBoundary"));
            if (oType == _TASK_TRIGGER_TYPE2.TASK_TRIGGER_DAILY)
                m_oElement.Add(new XElement("ScheduleByDay", new XElement("DaysInterval", 1)));
        }

        public _TASK_TRIGGER_TYPE2 Type { get; }

        public string StartBoundary
        {
            get => m_oElement.Element("StartBoundary").Value;
            set => m_oElement.Element("StartBoundary").Value = value;
        }

        public string EndBoundary
        {
            get => m_oElement.Element("EndBoundary").Value;
            set => m_oElement.Element("EndBoundary").Value = value;
        }
    }

    internal class StandInExecAction : IExecAction
    {
        internal readonly XElement m_oElement = new XElement("Exec", new XElement("Command"), new XElement("Arguments"));

        public string Path
        {
            get => m_oElement.Element("Command").Value;
            set => m_oElement.Element("Command").Value = value;
        }

        public string Arguments
        {
            get => m_oElement.Element("Arguments").Value;
            set => m_oElement.Element("Arguments").Value = value;
        }
    }
}
