using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dalritor.Tests
{
    /// <summary>
    /// Reaches a form's designer fields and handlers, as the user does through its controls.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object form, string field)
        {
            for (var type = form.GetType(); type != null; type = type.BaseType)
            {
                var info = type.GetField(field, Flags);
                if (info != null)
                    return (T)info.GetValue(form);
            }
            throw new ArgumentException(field);
        }

        public static void Set(object form, string field, string text) => Get<Control>(form, field).Text = text;

        public static void Check(object form, string field, bool value = true) => Get<CheckBox>(form, field).Checked = value;

        public static object Click(object form, string handler, params object[] args)
        {
            for (var type = form.GetType(); type != null; type = type.BaseType)
            {
                var method = type.GetMethod(handler, Flags);
                if (method != null)
                    return method.Invoke(form, method.GetParameters().Length == 2 && args.Length == 0 ? new object[] { form, EventArgs.Empty } : args);
            }
            throw new ArgumentException(handler);
        }
    }
}
