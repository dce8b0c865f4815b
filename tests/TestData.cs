/*
 * Sets up each test's world by clearing the collections, pictures and downloads folders, resetting
 * the saved settings, and building the main window only on first use of Form. Helpers write
 * solid-colour pictures, create collections through the create dialog, read a collection file's
 * leading count, and reach private fields and methods by reflection. Tests share these folders and
 * Settings.Default, so parallel runs are turned off for the whole assembly.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PelvaDex;
using PelvaDex.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelvaDex.Tests
{
    /// <summary>
    /// The program's data folder, pictures made for a test, and the main window as Program.Main
    /// builds it (started once before, so no first-run dialog).
    /// </summary>
    public abstract class TestData : IDisposable
    {
        protected static readonly string Collections = Path.Combine(Application.CommonAppDataPath, "Collections");
        protected readonly string Pictures = Path.Combine(Path.GetTempPath(), "wm-pictures");
        private RibbonForm form;

        protected TestData()
        {
            // Every test starts with no collections, no pictures and no downloads, whatever an
            // earlier test left behind.
            foreach (string dir in new[] { Collections, Pictures, Path.Combine(Application.CommonAppDataPath, "Downloads") })
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(Collections);
            Directory.CreateDirectory(Pictures);
            Settings.Default.Reset();
            Settings.Default.StartValue = 1;
        }

        protected RibbonForm Form
        {
            get
            {
                // The window is built on first access and kept for the rest of the test, so tests
                // that never touch Form never create it.
                if (form == null)
                {
                    form = new RibbonForm();
                    form.WindowState = FormWindowState.Normal;
                    form.FindCollection();
                }
                return form;
            }
        }

        protected void Restart()
        {
            // Disposes the window and drops it, so the next use of Form builds a new one over the
            // same data, as a program start would.
            Dispose();
            form = null;
        }

        public void Dispose()
        {
            if (form != null)
            {
                form.CurrentGroup = "";
                form.Dispose();
            }
        }

        protected string Picture(string name, int width, int height, Color color)
        {
            string path = Path.Combine(Pictures, name);
            using (Bitmap bmp = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(bmp))
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                g.Clear(color);
                // The format follows the file extension, with JPEG for any other name.
                ImageFormat format = name.EndsWith(".png") ? ImageFormat.Png : name.EndsWith(".gif") ? ImageFormat.Gif : name.EndsWith(".bmp") ? ImageFormat.Bmp : ImageFormat.Jpeg;
                bmp.Save(fs, format);
            }
            return path;
        }

        /// <summary>Creates a collection through the create dialog's OK.</summary>
        protected void Create(string name, string folder, bool monitor = false)
        {
            CreateCollectionForm dialog = new CreateCollectionForm(Form);
            Get<DevExpress.XtraEditors.TextEdit>(dialog, "textEdit1").Text = name;
            Get<DevExpress.XtraEditors.TextEdit>(dialog, "textEdit2").Text = folder;
            Get<DevExpress.XtraEditors.CheckEdit>(dialog, "checkEdit2").Checked = monitor;
            Call(dialog, "simpleButton1_Click", null, EventArgs.Empty);
        }

        protected static ulong Header(string collection)
        {
            // FileShare.ReadWrite lets this read succeed even if the program has the file open for
            // writing. The first eight bytes are the count that the tests compare with the number
            // of pictures added.
            using (FileStream fs = new FileStream(Path.Combine(Collections, collection), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return new BinaryReader(fs).ReadUInt64();
        }

        protected static T Get<T>(object target, string name)
        {
            // Only instance fields are searched, public or not. An unknown name makes GetField
            // return null, and the next call then throws NullReferenceException.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        protected static object Call(object target, string name, params object[] args)
        {
            // An overloaded name makes GetMethod throw AmbiguousMatchException, and args must
            // match the method's parameters in count and type.
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }
    }
}
