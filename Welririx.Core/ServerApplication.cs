using System;
using Welririx.Core.Business;

namespace Welririx.Core
{
    /// <summary>Makes components by moniker ("Welririx.Budgeting.Category") for a user. Each
    /// component keeps the application and user that made it, so NewComponent&lt;T&gt;() inside a
    /// component works for that component's user.</summary>
    public class ServerApplication
    {
        private readonly UserInfo m_user;

        /// <summary>An application for callers, who name the user in each NewComponent call.</summary>
        public ServerApplication()
        {
        }

        private ServerApplication(UserInfo user)
        {
            m_user = user;
        }

        /// <summary>A new component of the class the moniker names, or null if there is none.</summary>
        public object NewComponent(string moniker, UserInfo user)
        {
            return Create(moniker, null, user);
        }

        /// <summary>A new component of the class the moniker names, kept by parent, or null.</summary>
        public object NewComponent(string moniker, IComponent parent, UserInfo user)
        {
            return Create(moniker, parent as Component, user);
        }

        /// <summary>A new component for this application's user, of the class that the interface
        /// T names without its leading I, in the same namespace.</summary>
        public T NewComponent<T>()
        {
            Type type = typeof(T);
            return (T)(object)Create(type.Namespace + "." + type.Name.Substring(1), null, m_user);
        }

        /// <summary>The server's current date.</summary>
        public static DateTime GetDateToday()
        {
            return DateTime.Today;
        }

        /// <summary>A new component for user, or null when the moniker names no component class.</summary>
        internal static Component Create(string moniker, Component parent, UserInfo user)
        {
            Type type = FindType(moniker);
            if (type == null || type.IsAbstract || !typeof(Component).IsAssignableFrom(type))
            {
                return null;
            }
            Component component = (Component)Activator.CreateInstance(type);
            component.Attach(new ServerApplication(user), user, parent);
            return component;
        }

        /// <summary>The class a moniker names; its assembly is named as its namespace.</summary>
        internal static Type FindType(string moniker)
        {
            int dot = moniker.LastIndexOf('.');
            return dot < 0 ? null : Type.GetType(moniker + ", " + moniker.Substring(0, dot));
        }
    }
}
