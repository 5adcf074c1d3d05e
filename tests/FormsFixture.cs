using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace PassCat.Tests
{
    /// <summary>
    /// Drives PassCat's own forms: a WinForms Timer answers the windows that open while an action
    /// runs. Each test starts with no accounts.dat, passcat.dat or cyvotorthis.dat under
    /// Application.StartupPath, and removes what it made.
    /// </summary>
    public abstract class FormsFixture
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        protected static readonly Action<Form> Ok = f => f.DialogResult = DialogResult.OK;
        protected static readonly Action<Form> Cancel = f => f.DialogResult = DialogResult.Cancel;

        [SetUp]
        public void Arrange()
        {
            RemoveStartupFiles();
        }

        [TearDown]
        public void Remove()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Dispose();
            }
            RemoveStartupFiles();
        }

        static void RemoveStartupFiles()
        {
            File.Delete(StartupFile("accounts.dat"));
            File.Delete(StartupFile("passcat.dat"));
            File.Delete(StartupFile("cyvotorthis.dat"));
        }

        protected static string StartupFile(string name)
        {
            return Path.Combine(Application.StartupPath, name);
        }

        protected static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        protected static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, All).Invoke(o, args);
        }

        protected static void Click(object o, string name)
        {
            Call(Get<object>(o, name), "PerformClick");
        }

        /// <summary>
        /// Runs the action while each window that opens on top is handed to the next answer, and
        /// returns what each answered window showed: a message box's text, else the window's title.
        /// </summary>
        protected static List<string> Answer(Action action, params Action<Form>[] answers)
        {
            List<string> shown = new List<string>();
            Exception failure = null;
            bool pending = false;
            int skip = 0;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (pending || skip-- > 0 || top == null || (shown.Count >= answers.Length && !top.Modal))
                {
                    return;
                }
                FieldInfo text = top.GetType().GetField("msgbox_text", All);
                shown.Add(text != null ? (string)text.GetValue(top) : top.Text);
                if (shown.Count > answers.Length)
                {
                    failure = failure ?? new Exception("Unexpected window: " + shown.Last());
                    top.DialogResult = DialogResult.Cancel;
                    return;
                }
                Action<Form> answer = answers[shown.Count - 1];
                pending = true;
                top.BeginInvoke((Action)delegate
                {
                    pending = false;
                    try { answer(top); } catch (Exception e) { failure = failure ?? e; }
                    skip = 1;
                });
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            if (failure != null)
            {
                throw failure;
            }
            Assert.AreEqual(answers.Length, shown.Count, "windows answered: " + string.Join(" / ", shown));
            return shown;
        }

        /// <summary>Chooses a PassCat user in frmAccountSelection and presses its Ok.</summary>
        protected static Action<Form> SignIn(int index, string password, bool remember = false)
        {
            return f =>
            {
                Get<ListBox>(f, "lstAccountNames").SelectedIndex = index;
                ((frmAccountSelection)f).txtPassword.Text = password;
                Get<CheckBox>(f, "chkRemember").Checked = remember;
                Click(f, "cmdOk");
            };
        }

        /// <summary>Saves the PassCat users, each with the password name + "pw", through frmAccountSelection's own code.</summary>
        protected static void Users(params string[] names)
        {
            frmAccountSelection form = new frmAccountSelection();
            foreach (string name in names)
            {
                Get<ListBox>(form, "lstAccountNames").Items.Add(new Accounts(name, name + "pw", "No"));
            }
            Call(form, "SaveAccounts");
        }

        /// <summary>What accounts.dat holds, read by frmAccountSelection's own code: name, password and remember.</summary>
        protected static string[] SavedUsers()
        {
            frmAccountSelection form = new frmAccountSelection();
            Call(form, "LoadAccounts");
            return Get<ListBox>(form, "lstAccountNames").Items.Cast<Accounts>()
                .Select(a => a.sAccountname + " " + a.sAccountpassword + " " + a.sAccountremember).ToArray();
        }

        /// <summary>An entry of the PassCat user owner, whose password is owner + "pw".</summary>
        protected static object Entry(string description, string password, string owner, string id = "")
        {
            Type type = typeof(frmPassCatMain).Assembly.GetType("PassCat.GlobalAccounts");
            return Activator.CreateInstance(type, description, "http://" + description + ".example", "me", password, owner, owner + "pw", id);
        }

        protected static string Describe(object entry)
        {
            string[] names = { "ID", "Description", "URL", "Username", "Password", "PassCatUser", "PassCatPassword" };
            return string.Join("|", names.Select(n => entry.GetType().GetProperty(n).GetValue(entry, null)));
        }

        /// <summary>Saves passcat.dat through frmPassCatMain's own code.</summary>
        protected static void Entries(params object[] entries)
        {
            frmPassCatMain form = new frmPassCatMain("", "");
            form.m_AccountArray.Clear();
            form.m_AccountArray.AddRange(entries);
            Call(form, "SaveAccountsToFile");
            form.Dispose();
        }

        /// <summary>What passcat.dat holds, read by frmPassCatMain's own code.</summary>
        protected static string[] Saved()
        {
            frmPassCatMain form = new frmPassCatMain("", "");
            string[] saved = form.m_AccountArray.Cast<object>().Select(Describe).ToArray();
            form.Dispose();
            return saved;
        }
    }
}
