// Stand-in for MVCSharp, the MVC framework for Windows Forms the program is built on: a task holds
// interaction points ([IPoint] constants naming view and controller); its Navigator finds the view
// class by [WinformsView], binds task, controller and view, and shows the view.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MVCSharp.Core.Configuration.Tasks;
using MVCSharp.Core.Configuration.Views;
using MVCSharp.Core.Tasks;
using MVCSharp.Winforms.Configuration;

namespace MVCSharp.Core.Tasks
{
    public abstract class TaskBase
    {
        protected TaskBase() { Navigator = new Navigator(this); }
        public Navigator Navigator { get; }
        public virtual void OnStart(object param) { }
    }

    public static class TasksManager
    {
        /// <summary>Creates the task and runs its OnStart.</summary>
        public static TaskBase StartTask(Type taskType, object param = null)
        {
            var task = (TaskBase)Activator.CreateInstance(taskType);
            task.OnStart(param);
            return task;
        }
    }
}

namespace MVCSharp.Core
{
    public interface IController
    {
        TaskBase Task { get; set; }
        object View { get; set; }
    }

    public interface IView
    {
        IController Controller { get; set; }
    }

    public class ControllerBase<TTask, TView> : IController where TTask : TaskBase
    {
        public TTask Task { get; set; }
        public TView View { get; set; }
        TaskBase IController.Task { get => Task; set => Task = (TTask)value; }
        object IController.View { get => View; set => View = (TView)value; }
    }

    public class Navigator
    {
        readonly TaskBase task;
        readonly Dictionary<string, Form> views = new Dictionary<string, Form>();

        public Navigator(TaskBase task) { this.task = task; }

        /// <summary>The form open for a view name, or null.</summary>
        public Form this[string viewName] =>
            views.TryGetValue(viewName, out var f) && !f.IsDisposed ? f : null;

        /// <summary>
        /// This stub never checks whether the current view may reach the target and never reads
        /// IsCommonTarget, whereas MVCSharp's Navigate allows only common targets or a view's
        /// declared targets, and only NavigateDirectly skips that check.
        /// </summary>
        public void Navigate(string viewName) => NavigateDirectly(viewName);

        public void NavigateDirectly(string viewName)
        {
            var point = task.GetType().GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)
                .Where(f => f.IsLiteral && viewName.Equals(f.GetRawConstantValue()))
                .Select(f => f.GetCustomAttribute<IPointAttribute>()).FirstOrDefault(a => a != null);
            var viewType = point == null ? null : task.GetType().Assembly.GetTypes()
                .FirstOrDefault(t => t.GetCustomAttributes<WinformsViewAttribute>()
                    .Any(a => a.ViewName == viewName && a.TaskType.IsInstanceOfType(task)));
            if (viewType == null) throw new ViewInfoNotFoundException(viewName);
            var info = viewType.GetCustomAttributes<WinformsViewAttribute>().First(a => a.ViewName == viewName);

            var open = this[viewName];
            if (open != null && !info.ShowModal)
            {
                if (!open.Visible) open.Show();
                open.Activate();
                return;
            }
            var form = (Form)Activator.CreateInstance(viewType, true);
            var controller = (IController)Activator.CreateInstance(point.ControllerType);
            controller.Task = task;
            controller.View = form;
            if (form is IView v) v.Controller = controller;
            views[viewName] = form;
            if (info.IsMdiParent) form.IsMdiContainer = true;
            if (info.ShowModal)
            {
                using (form) form.ShowDialog();
                return;
            }
            if (info.MdiParent != null) form.MdiParent = this[info.MdiParent];
            form.Show();
        }
    }
}

namespace MVCSharp.Core.Configuration.Tasks
{
    [AttributeUsage(AttributeTargets.Field)]
    public class IPointAttribute : Attribute
    {
        public IPointAttribute(Type controllerType) { ControllerType = controllerType; }
        public IPointAttribute(Type controllerType, bool isCommonTarget) : this(controllerType) { IsCommonTarget = isCommonTarget; }
        public Type ControllerType { get; }
        public bool IsCommonTarget { get; set; }
    }
}

namespace MVCSharp.Core.Configuration.Views
{
    public class ViewInfoNotFoundException : Exception
    {
        public ViewInfoNotFoundException(string viewName) : base("No view is registered as \"" + viewName + "\".") { }
    }
}

namespace MVCSharp.Winforms
{
    public class WinFormView : Form, Core.IView
    {
        public Core.IController Controller { get; set; }
    }
}

namespace MVCSharp.Winforms.Configuration
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class WinformsViewAttribute : Attribute
    {
        public WinformsViewAttribute(Type taskType, string viewName) { TaskType = taskType; ViewName = viewName; }
        public Type TaskType { get; }
        public string ViewName { get; }
        public bool ShowModal { get; set; }
        public bool IsMdiParent { get; set; }
        public string MdiParent { get; set; }
    }
}

// Namespaces the program's files import without using anything from them.
namespace MVCSharp { class NamespaceMarker { } }
namespace MVCSharp.Core.Attributes { class NamespaceMarker { } }
namespace MVCSharp.Core.ViewHandling { class NamespaceMarker { } }
namespace MVCSharp.Core.ViewRelated { class NamespaceMarker { } }
