using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace oofemanager.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: finds controls by name, presses buttons and
    /// sends mouse events to the editors. Each test works in a directory of its own.
    /// </summary>
    static class Ui
    {
        public static GeometryForm Start()
        {
            string dir = Path.Combine(Path.GetTempPath(), "oofemanager-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            GeometryForm form = new GeometryForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// An item of the control's own tool strip, or of its menu.
        /// </summary>
        public static ToolStripItem Item(Control owner, string name)
        {
            foreach (Control c in owner.Controls)
            {
                ToolStrip strip = c as ToolStrip;
                ToolStripItem found = strip == null ? null : Item(strip.Items, name);
                if (found != null)
                {
                    return found;
                }
            }
            throw new ArgumentException(name);
        }

        static ToolStripItem Item(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem menu = item as ToolStripMenuItem;
                ToolStripItem found = item.Name == name ? item : menu == null ? null : Item(menu.DropDownItems, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Clicks a tool strip button or menu item where it stands on its strip.
        /// </summary>
        public static void Press(ToolStripItem item)
        {
            Rectangle r = item.Bounds;
            Click(item.Owner, r.X + r.Width / 2, r.Y + r.Height / 2);
        }

        static void Raise(Control c, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        public static void Move(Control c, int x, int y, MouseButtons held = MouseButtons.None)
        {
            Cursor.Position = c.PointToScreen(new Point(x, y));
            Raise(c, "OnMouseMove", new MouseEventArgs(held, 0, x, y, 0));
        }

        public static void Click(Control c, int x, int y, MouseButtons button = MouseButtons.Left)
        {
            Move(c, x, y);
            Raise(c, "OnMouseDown", new MouseEventArgs(button, 1, x, y, 0));
            Raise(c, "OnMouseUp", new MouseEventArgs(button, 1, x, y, 0));
        }

        public static void Wheel(Control c, int delta)
        {
            Raise(c, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, delta));
        }

        /// <summary>
        /// Runs open, which shows a window and waits on it, and hands that window to answer once
        /// it is up; the window is closed after. What answer throws is thrown here.
        /// </summary>
        public static void OnForm(Action open, Action<Form> answer)
        {
            List<Form> before = new List<Form>();
            foreach (Form f in Application.OpenForms)
            {
                before.Add(f);
            }
            Exception error = null;
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (!before.Contains(f) && f.Visible)
                    {
                        timer.Stop();
                        try
                        {
                            answer(f);
                        }
                        catch (Exception e)
                        {
                            error = e;
                        }
                        if (f.Visible)
                        {
                            f.Close();
                        }
                        return;
                    }
                }
            };
            timer.Start();
            open();
            timer.Stop();
            if (error != null)
            {
                throw error;
            }
        }

        /// <summary>
        /// Loads a T3D mesh file with the Mesh Editor's Load T3D Mesh button. Its file dialog is
        /// cancelled, so the button reads the file chosen before, which is this one.
        /// </summary>
        public static void LoadMesh(MeshEditor2D editor, string file)
        {
            SetField(editor, "t3dMeshFile", file);
            OnForm(Item(editor, "toolStripButtonLoadT3dMesh1").PerformClick, delegate { });
        }

        /// <summary>
        /// Waits until the mesh generator has written the whole file that its counts line tells.
        /// </summary>
        public static void WaitForMesh(string file)
        {
            for (int i = 0; i < 300; i++)
            {
                if (File.Exists(file))
                {
                    string[] lines = File.ReadAllLines(file);
                    if (lines.Length > 2)
                    {
                        string[] counts = lines[1].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        if (lines.Length >= 4 + int.Parse(counts[0]) + int.Parse(counts[2]))
                        {
                            return;
                        }
                    }
                }
                System.Threading.Thread.Sleep(100);
            }
            throw new TimeoutException(file);
        }

        /// <summary>
        /// The area the elements cover, each counted positive.
        /// </summary>
        public static double Area(List<Element> elements)
        {
            double area = 0;
            foreach (Element e in elements)
            {
                Node a = e.Nodes[0], b = e.Nodes[1], c = e.Nodes[2];
                area += Math.Abs((b.X - a.X) * (c.Y - a.Y) - (b.Y - a.Y) * (c.X - a.X)) / 2;
            }
            return area;
        }

        /// <summary>
        /// Shows the tab page that holds the button, as a user does before pressing it.
        /// </summary>
        public static void Push(Button button)
        {
            for (Control c = button; c != null; c = c.Parent)
            {
                TabPage page = c as TabPage;
                if (page != null)
                {
                    page.Parent.Visible = true;
                    ((TabControl)page.Parent).SelectedTab = page;
                }
            }
            button.PerformClick();
        }

        public static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static void SetField(object o, string name, object value)
        {
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);
        }

        /// <summary>
        /// The program's settings, which the Settings dialog saves for the next start.
        /// </summary>
        public static ApplicationSettingsBase Settings()
        {
            return (ApplicationSettingsBase)typeof(GeometryForm).Assembly.GetType("oofemanager.Properties.Settings").GetProperty("Default").GetValue(null, null);
        }

        /// <summary>
        /// Empties and saves the settings, so a test that saved paths leaves none behind.
        /// </summary>
        public static void ForgetSettings()
        {
            ApplicationSettingsBase settings = Settings();
            foreach (SettingsProperty property in settings.Properties)
            {
                settings[property.Name] = "";
            }
            settings.Save();
        }
    }
}
