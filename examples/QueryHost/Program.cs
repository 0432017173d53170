// The host's part of the client's shell, no more: it creates a query screen of AAMSClnQuery by
// type name, calls Init, shows it under its Title, and opens the control that each
// LoadControlEvent names, or prints it when that control's assembly is not here.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Renlera.Framework.BaseCommonControl;
using Renlera.MComm.Query.Client;

namespace QueryHost
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            string typeName = args.Length > 0 ? args[0] : "Renlera.AAMS.UI.AAMSBscQuery";
            QPQueryForm screen = (QPQueryForm)Assembly.Load("AAMSClnQuery").CreateInstance(typeName, false);
            if (screen == null)
            {
                Console.WriteLine("AAMSClnQuery has no type " + typeName);
                return;
            }
            screen.LoadControlEvent += OpenControl;
            if (args.Length > 1)
                screen.Init(args.Skip(1).ToArray());
            else
                screen.Init();
            Application.Run(Show(screen, screen.Title));
        }

        private static Form Show(Control control, string title)
        {
            Form form = new Form();
            form.Text = title;
            form.ClientSize = control.Size;
            form.Controls.Add(control);
            return form;
        }

        private static void OpenControl(object sender, LoadControlEventArgs e)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, e.AsmName + ".dll");
            if (!File.Exists(path))
            {
                Console.WriteLine("LoadControlEvent: " + e.AsmName + " " + e.TypName + " [" +
                    string.Join(", ", e.Parameter ?? new object[0]) + "]");
                return;
            }
            Control control = (Control)Assembly.LoadFrom(path).CreateInstance(e.TypName);
            control.GetType().GetMethod("Init", new Type[] { typeof(object[]) }).Invoke(control, new object[] { e.Parameter });
            Show(control, e.TypName).Show();
        }
    }
}
