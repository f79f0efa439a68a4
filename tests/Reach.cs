using System;
using System.Reflection;
using System.Windows.Forms;

namespace ElnoNix.Tests
{
    /// <summary>
    /// Reaches the designer fields that the forms keep private, and clicks them as a user would.
    /// </summary>
    internal static class Reach
    {
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        internal static void Click(object owner, string name)
        {
            Control control = Field<Control>(owner, name);
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }
    }
}
