using System;
using System.Collections.Generic;

namespace Dalritor
{
    /// <summary>
    /// Named actions and filters through which the program's parts reach one another.
    /// </summary>
    public static class Plugin
    {
        private static readonly Dictionary<string, Action<object[]>> actions = new Dictionary<string, Action<object[]>>();
        private static readonly Dictionary<string, List<Func<object, object>>> filters = new Dictionary<string, List<Func<object, object>>>();

        /// <summary>
        /// A later registration under the same name replaces the earlier one.
        /// </summary>
        public static void RegisterAction(string name, Action<object[]> action)
        {
            actions[name] = action;
        }

        /// <summary>
        /// Runs the action registered under the name; an unknown name does nothing.
        /// </summary>
        public static void DoAction(string name, params object[] args)
        {
            if (actions.TryGetValue(name, out var action))
                action(args);
        }

        public static void AddFilter<T>(string name, Func<T, T> filter)
        {
            if (!filters.TryGetValue(name, out var list))
                filters[name] = list = new List<Func<object, object>>();
            list.Add(value => filter((T)value));
        }

        /// <summary>
        /// Passes the value through each filter added under the name, in the order they were
        /// added, and returns what the last one gives.
        /// </summary>
        public static T ApplyFilters<T>(string name, T value)
        {
            if (filters.TryGetValue(name, out var list))
                foreach (var filter in list)
                    value = (T)filter(value);
            return value;
        }
    }
}
