/*
 * Saves a memo preset on one settings window and reads it on a new one, with the data folder moved
 * to a fresh temporary directory. The save handler shows a message box, so it runs inside
 * Answered, whose timer closes the box and lets the handler return.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using QUADARIO.MyCall.App;
using Xunit;

namespace QUADARIO.Tests.Admin
{
    /// <summary>Memo presets (settings window, 메모 관리): a preset saved in its slot comes back into that slot.</summary>
    public class MemoTests
    {
        /// <summary>
        /// Looks fields up on FormManager itself rather than on the object's runtime type.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)typeof(FormManager).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Call(object o, string name, params object[] args)
        {
            // With no parameter types given, the name alone must identify exactly one private
            // instance method of FormManager.
            typeof(FormManager).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>Runs the handler, closing the message box it shows.</summary>
        static void Answered(Action handler)
        {
            Timer timer = new Timer { Interval = 100 };
            // The timer ticks on the UI message loop, which keeps running while the box waits, and
            // closes every open form that is not a FormManager window.
            timer.Tick += (s, e) =>
            {
                List<Form> open = new List<Form>();
                foreach (Form f in Application.OpenForms) if (!(f is FormManager)) open.Add(f);
                open.ForEach(f => f.Close());
            };
            timer.Start();
            // Disposing the timer in finally stops it from closing forms once the handler has
            // returned.
            try { handler(); } finally { timer.Dispose(); }
        }

        [Fact]
        public void PresetSavedInASlotIsReadBackIntoIt()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-memo-" + Guid.NewGuid().ToString("N")));
            using (FormManager form = new FormManager())
            {
                Field<TextBox>(form, "txtMemoText2").Text = "Ring the bell";
                Answered(() => Call(form, "btnMemoSave2_Click", form, EventArgs.Empty));
            }
            using (FormManager form = new FormManager())
            {
                Call(form, "InitMemo");
                Assert.Equal("Ring the bell", Field<TextBox>(form, "txtMemoText2").Text);
                // Slot 1 staying empty shows the preset went only into slot 2.
                Assert.Equal("", Field<TextBox>(form, "txtMemoText1").Text);
            }
        }
    }
}
