using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests {
    /// <summary>Closes the message boxes that open while an action runs and returns their texts.</summary>
    static class Modal {
        static List<string> texts;
        static DialogResult answer;

        /// <summary>Runs the action, answering its message boxes; any box outside one is closed.</summary>
        public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK) {
            Watch();
            texts = new List<string>();
            Modal.answer = answer;
            try { action(); return texts; } finally { texts = null; }
        }

        /// <summary>The text of a Mono message box; null for another window.</summary>
        public static string TextOf(Form form) =>
            form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as string;

        static Timer timer;

        static void Watch() {
            if (timer != null) return;
            timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList()) {
                    texts?.Add(TextOf(box));
                    box.DialogResult = texts != null ? answer : DialogResult.Cancel;
                    box.Close();
                }
            };
            timer.Start();
        }
    }
}
