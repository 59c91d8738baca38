/*
 * Hosts a real Form1 for the tests. The constructor points the program at a fresh state folder
 * through WINSPOOL_STATE_DIR and clears the sample certificates, optionally seeding the
 * intermediate store. It then starts a timer that records and closes message boxes, and shows the
 * form and pumps messages so Form1_Load has run. Tests reach private fields and methods by
 * reflection, raise Click and DoubleClick through Control's protected On methods so the
 * designer-wired handlers run, and read the state files. Dispose undoes all of this. The
 * environment variable, Module1's statics and the machine stores are process-wide, so the assembly
 * attribute runs tests one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using FenriLia;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FenriLia.Tests
{
    // Runs Form1 as the program does (shown, Form1_Load run) against a spooler stand-in state of its own,
    // clicks its controls through their designer-wired events and answers the message boxes it shows.
    public sealed class FormHost : IDisposable
    {
        /// <summary>
        /// Private and public instance members, so designer fields and handlers can be reached by
        /// name.
        /// </summary>
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// The folder of the program's assembly; the package, the certificate files and the
        /// devicechange helper are looked up here.
        /// </summary>
        public static readonly string ProgramDir = Path.GetDirectoryName(typeof(Form1).Assembly.Location);

        public readonly Form1 Form;
        public readonly string StateDir;
        /// <summary>
        /// Message box texts in the order the timer closed them; tests assert on both count and
        /// order.
        /// </summary>
        public readonly List<string> MessageBoxTexts = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread whenever messages are pumped, including
        /// inside a modal message box's own loop. That lets it close boxes that would otherwise
        /// block the handler.
        /// </summary>
        readonly Timer MessageBoxCloser = new Timer();

        public FormHost(bool sampleCertificateAuthorities = false)
        {
            StateDir = Path.Combine(Path.GetTempPath(), "fenrilia-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(StateDir);
            // Set before the form exists, so the drivers, ports and printers the program records
            // land in this test's folder.
            Environment.SetEnvironmentVariable("WINSPOOL_STATE_DIR", StateDir);
            // Reset for every host because Module1's statics outlive each form.
            Module1.g_SilentInstall = 0;
            // Leftovers from an earlier test would change what the certificate box reports.
            RemoveSampleCertificates();
            if (sampleCertificateAuthorities)
            {
                // What Windows finds on its own: the sample root and intermediate, for building the chain
                AddCertificate(StoreName.CertificateAuthority, "root.cer");
                AddCertificate(StoreName.CertificateAuthority, "intermediate.cer");
            }
            MessageBoxCloser.Interval = 100;
            MessageBoxCloser.Tick += CloseMessageBoxes;
            MessageBoxCloser.Start();
            Form = new Form1();
            Form.Show();
            // Lets the messages queued by Show run before a test touches any control.
            Application.DoEvents();
        }

        public T Get<T>(string name)
        {
            // Reads a designer field by name. A misspelt name makes GetField return null, and the
            // call then throws NullReferenceException.
            return (T)typeof(Form1).GetField(name, Members).GetValue(Form);
        }

        public object Call(string method, params object[] args)
        {
            try
            {
                return typeof(Form1).GetMethod(method, Members).Invoke(Form, args);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrows the handler's own exception with its stack, so the test reports it
                // rather than the reflection wrapper.
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                // Never reached; the compiler needs it because it cannot see that Throw does not
                // return.
                throw;
            }
        }

        // Raises the control's Click event, as a click with the mouse does
        public void Click(string control)
        {
            Raise(control, "OnClick");
        }

        public void DoubleClick(string control)
        {
            Raise(control, "OnDoubleClick");
        }

        void Raise(string control, string method)
        {
            Control MyControl = Get<Control>(control);
            try
            {
                // OnClick and OnDoubleClick are protected on Control, so they are invoked by
                // reflection. They raise the event to the same handlers a mouse click reaches.
                typeof(Control).GetMethod(method, Members).Invoke(MyControl, new object[] { EventArgs.Empty });
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
            // Pumps messages so that anything the handler posted runs before the next assertion.
            Application.DoEvents();
        }

        public string Text(string control)
        {
            return Get<Control>(control).Text;
        }

        public string Page
        {
            get { return Get<TabControl>("MenuTabControl").SelectedTab.Name; }
        }

        public string State(string file)
        {
            string MyPath = Path.Combine(StateDir, file);
            // A file the program never wrote reads as an empty string, the same as an empty file.
            return File.Exists(MyPath) ? File.ReadAllText(MyPath) : "";
        }

        // The text of a resource key in the form's current language
        public string Resource(string key)
        {
            // Indexes the form's resource managers by its selected language, so expected texts
            // match the language on screen.
            return Get<System.Resources.ResourceManager[]>("UI_ResourceManager")[Get<int>("UI_SelectedLanguage")].GetString(key);
        }

        // Pumps the form's messages until plug and play's WM_DEVICECHANGE (537) has come and been handled (at most 10 s)
        public void WaitForDeviceChange()
        {
            DeviceChangeFilter MyFilter = new DeviceChangeFilter();
            Application.AddMessageFilter(MyFilter);
            DateTime MyEnd = DateTime.Now.AddSeconds(10);
            // Loops until the filter has seen the message or 10 seconds have passed; the 10 ms
            // sleep keeps the wait from spinning.
            while (!MyFilter.Arrived && DateTime.Now < MyEnd)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            // The filter is removed before the assert, so a timeout does not leave it installed
            // for later tests.
            Application.RemoveMessageFilter(MyFilter);
            Xunit.Assert.True(MyFilter.Arrived, "WM_DEVICECHANGE came");
        }

        sealed class DeviceChangeFilter : IMessageFilter
        {
            public bool Arrived;

            public bool PreFilterMessage(ref Message m)
            {
                // The |= keeps Arrived true once it is set. Returning false lets the message go on
                // to the form's own handler.
                Arrived |= m.Msg == 537;
                return false;
            }
        }

        void CloseMessageBoxes(object sender, EventArgs e)
        {
            // OpenForms is copied first, because closing a form changes that collection during the
            // loop.
            foreach (Form MyForm in new List<Form>(Application.OpenForms.Cast<Form>()))
            {
                // Any open form other than Form1 whose type name contains MessageBox is treated as
                // a message box.
                if (MyForm != Form && MyForm.GetType().Name.Contains("MessageBox"))
                {
                    FieldInfo MyText = MyForm.GetType().GetField("msgbox_text", Members);
                    // The text comes from the box's msgbox_text field when it has one, otherwise
                    // from the form's title.
                    MessageBoxTexts.Add(MyText != null ? (string)MyText.GetValue(MyForm) : MyForm.Text);
                    MyForm.Close();
                }
            }
        }

        static void AddCertificate(StoreName store, string file)
        {
            X509Store MyStore = new X509Store(store, StoreLocation.LocalMachine);
            MyStore.Open(OpenFlags.ReadWrite);
            // Loaded from the program folder into the LocalMachine store, which the installer
            // checks.
            MyStore.Add(new X509Certificate2(Path.Combine(ProgramDir, file)));
            MyStore.Close();
        }

        // Takes the sample chain out of every store the installer reads or writes
        public static void RemoveSampleCertificates()
        {
            foreach (StoreName MyName in new[] { StoreName.Root, StoreName.CertificateAuthority, StoreName.AuthRoot, StoreName.TrustedPublisher })
            {
                X509Store MyStore = new X509Store(MyName, StoreLocation.LocalMachine);
                MyStore.Open(OpenFlags.ReadWrite);
                // A copy: Mono's store collection changes under Remove
                foreach (X509Certificate2 MyCertificate in new X509Certificate2Collection(MyStore.Certificates))
                {
                    // A substring match on the subject, so the root, the intermediate and the
                    // publisher are all removed.
                    if (MyCertificate.Subject.Contains("ZENDANEX Sample"))
                    {
                        MyStore.Remove(MyCertificate);
                    }
                }
                MyStore.Close();
            }
        }

        public static bool StoreHas(StoreName store, string subject)
        {
            X509Store MyStore = new X509Store(store, StoreLocation.LocalMachine);
            MyStore.Open(OpenFlags.ReadOnly);
            // FindBySubjectName matches part of the subject name, and false includes certificates
            // that do not validate.
            bool MyFound = MyStore.Certificates.Find(X509FindType.FindBySubjectName, subject, false).Count > 0;
            MyStore.Close();
            return MyFound;
        }

        public void Dispose()
        {
            // The timer stops first, so no tick runs against a form being torn down.
            MessageBoxCloser.Stop();
            // Cancel may already have disposed the form.
            if (!Form.IsDisposed)
            {
                Form.Close();
                Form.Dispose();
            }
            // Pumps the close messages before the timer and the state folder go away.
            Application.DoEvents();
            MessageBoxCloser.Dispose();
            RemoveSampleCertificates();
            // Deletes the whole state folder with every file the program wrote.
            Directory.Delete(StateDir, true);
        }
    }
}
