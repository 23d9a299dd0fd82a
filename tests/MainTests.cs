using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace MnSUtility.Tests
{
    /// <summary>
    /// What the program does, through Main as Program starts it, under Xvfb (1024x768) with the
    /// user32 stand-in from stubs/. Modal dialogs are answered from a timer that ticks inside their
    /// message loop; xdotool plays the user's mouse and keys.
    /// </summary>
    [TestFixture]
    public class MainTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        // RunMacro lowercases whole lines, paths too.
        const string dir = "/tmp/mnsutility-tests/";
        static readonly Size screen = new Size(1024, 768);

        Main main;
        List<System.Windows.Forms.Timer> timers = new List<System.Windows.Forms.Timer>();

        [SetUp]
        public void Open()
        {
            Directory.CreateDirectory(dir);
            main = new Main();
            main.Show();
            Pump(300);
        }

        [TearDown]
        public void Exit()
        {
            timers.ForEach(t => t.Dispose());
            if (!main.IsDisposed)
                Call("tsmiExit_Click", null, EventArgs.Empty);
            Pump(200);
        }

        [Test]
        public void Start_OpensMainWithScreenRangeAndFullScreen_ExitEndsIt()
        {
            object[] seen = null;
            When(f => f is Main && f != main, f =>
            {
                seen = new object[] { f.Text, Field<NumericUpDown>(f, "nudX").Maximum, Field<NumericUpDown>(f, "nudY").Maximum, Field<ComboBox>(f, "cmbShotFrom").Text };
                typeof(Main).GetMethod("tsmiExit_Click", Private).Invoke(f, new object[] { null, EventArgs.Empty });
            });
            typeof(Main).Assembly.GetType("MnSUtility.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            CollectionAssert.AreEqual(new object[] { "M&S Utility", 1023m, 767m, "Full screen" }, seen);
        }

        [Test]
        public void Tray_CloseHides_DoubleClickAndRestoreBringBack()
        {
            NotifyIcon tray = Get<NotifyIcon>("SysTray");
            main.Close();
            Assert.IsFalse(main.IsDisposed);
            Assert.IsFalse(main.Visible);
            Assert.IsTrue(tray.Visible);
            typeof(NotifyIcon).GetMethod("OnDoubleClick", Private).Invoke(tray, new object[] { EventArgs.Empty });
            Assert.IsTrue(main.Visible);
            Assert.IsFalse(tray.Visible);
            main.Close();
            Get<ToolStripMenuItem>("tsmiRestore").PerformClick();
            Assert.IsTrue(main.Visible);
            Assert.IsFalse(tray.Visible);
        }

        [Test]
        public void TrayTextBoxes_TakeNumbersInRange_RevertTheRest()
        {
            ToolStripTextBox x = Get<ToolStripTextBox>("tstbMMX");
            x.Text = "250";
            Assert.AreEqual(250, Get<NumericUpDown>("nudX").Value);
            x.Text = "abc";
            Assert.AreEqual("250", x.Text);
            x.Text = "5000";
            Assert.AreEqual("250", x.Text);
            x.Text = "0";
            Assert.AreEqual(0, Get<NumericUpDown>("nudX").Value);
            Get<ToolStripTextBox>("tstbMMY").Text = "767";
            Assert.AreEqual(767, Get<NumericUpDown>("nudY").Value);
            Get<ToolStripTextBox>("tstbMMClick").Text = "3";
            Assert.AreEqual(3, Get<NumericUpDown>("nudClick").Value);
        }

        [Test]
        public void MoveCursor_PutsTheCursorAtXY_AndClicksTheWindowThere()
        {
            int[] clicks = new int[2];
            using (Target(new Rectangle(600, 400, 100, 100), Color.White, clicks))
            {
                SetXY(650, 450);
                Get<NumericUpDown>("nudClick").Value = 2;
                Get<Button>("btnMove").PerformClick();
                Pump(500);
                Assert.AreEqual(new Point(650, 450), Cursor.Position);
                Assert.AreEqual(2, clicks[0]);
            }
        }

        [Test]
        public void GetColor_ShowsThePixelAtXY()
        {
            Color color = Color.FromArgb(12, 34, 56);
            using (Target(new Rectangle(600, 400, 100, 100), color, new int[2]))
            {
                string text = null;
                SetXY(650, 450);
                WhenMessage("Color", t => text = t);
                Get<Button>("btnColor").PerformClick();
                Assert.AreEqual(color.ToString(), text);
            }
        }

        [Test]
        public void GetPosition_ClickOnCoverFillsCoordinatesXAndY()
        {
            When(f => f is Cover, f => Xdotool("mousemove 300 200 click 1"));
            Get<Button>("btnPos").PerformClick();
            Assert.AreEqual("{X=300,Y=200}", Get<Label>("lblCoord").Text);
            Assert.AreEqual(300, Get<NumericUpDown>("nudX").Value);
            Assert.AreEqual(200, Get<NumericUpDown>("nudY").Value);
        }

        [Test]
        public void ScreenShot_FullScreen_PreviewSavesTheChosenFormat()
        {
            string file = dir + "full.bmp";
            File.Delete(file);
            When(f => f is Preview, f => Field<Button>(f, "btnSave").PerformClick());
            When(FileDialogForm, f =>
            {
                List<Control> all = Controls(f);
                // Mono's dialog: "Save as type" lists the filter, "File name" is the other plain ComboBox.
                ComboBox type = all.OfType<ComboBox>().First(c => c.Items.Contains("BMP (*.bmp)"));
                type.SelectedItem = "BMP (*.bmp)";
                all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c != type).Text = file;
                all.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            });
            Get<Button>("btnSShot").PerformClick();
            using (Image img = Image.FromFile(file))
            {
                Assert.AreEqual(ImageFormat.Bmp, img.RawFormat);
                Assert.AreEqual(screen, img.Size);
            }
            Assert.IsTrue(main.Visible);
        }

        [Test]
        public void ScreenShot_SelectedArea_HasTheDraggedSizeAndPixels()
        {
            // The area shows another program's window, which repaints itself once the overlay is
            // gone, as the windows under a real selection do.
            using (Process other = Process.Start("xmessage", "-bg #0080ff -geometry 300x250+400+300 area"))
            {
                Xdotool("search --sync --onlyvisible --class Xmessage");
                Bitmap shot = null;
                Get<ComboBox>("cmbShotFrom").SelectedIndex = 2;
                When(f => f is Selection, f => Xdotool("mousemove 450 350 mousedown 1 mousemove 550 420 mousemove 650 500 mouseup 1"));
                When(f => f is Preview, f => { shot = (Bitmap)Field<PictureBox>(f, "pbImage").Image; f.Close(); });
                Get<Button>("btnSShot").PerformClick();
                other.Kill();
                Assert.AreEqual(new Size(200, 150), shot.Size);
                Assert.AreEqual(Color.FromArgb(0, 128, 255).ToArgb(), shot.GetPixel(100, 75).ToArgb());
            }
        }

        [Test]
        public void ScreenShot_ReportsNoTargetChecked_AndAnEmptyClipboard()
        {
            List<string> errors = new List<string>();
            Get<ToolStripMenuItem>("tsmiSTFile").PerformClick();
            Assert.IsFalse(Get<CheckBox>("chkFile").Checked);
            WhenMessage("Error", errors.Add);
            Get<Button>("btnSShot").PerformClick();
            Get<ToolStripMenuItem>("tsmiSTClipboard").PerformClick();
            Clipboard.Clear();
            Get<ComboBox>("cmbShotFrom").SelectedIndex = 3;
            WhenMessage("Error", errors.Add);
            Get<Button>("btnSShot").PerformClick();
            CollectionAssert.AreEqual(new[] { "Please select where to save the image to.", "There is no image in the clipboard!" }, errors);
        }

        [Test]
        public void RunMacro_MovesClicksWaitsAndSavesShots()
        {
            int[] clicks = new int[2];
            using (Target(new Rectangle(600, 400, 100, 100), Color.White, clicks))
            {
                string macro = Macro("move 650 450", "click", "click 2", "rclick", "doubleclick", "wait 100",
                    "ssfull 2 " + dir + "macro.bmp", "ssfull " + dir + "macro.png", "cbfull");
                Call("RunMacro", macro);
                Pump(500);
                Assert.AreEqual(new Point(650, 450), Cursor.Position);
                CollectionAssert.AreEqual(new[] { 5, 1 }, clicks);
                AssertImage(dir + "macro.bmp", ImageFormat.Bmp, screen);
                AssertImage(dir + "macro.png", ImageFormat.Png, screen);
            }
        }

        [Test]
        public void RunMacro_SkipsUnknownAndMiscountedLines_StopsAtAnEmptyLine_SavesPngForAnUnknownType()
        {
            File.Delete(dir + "after.png");
            string macro = Macro("move 640 480", "jump 10 10", "move 1 2 3", "ssfull 9 " + dir + "nine.bmp", "",
                "move 10 10", "ssfull " + dir + "after.png");
            Call("RunMacro", macro);
            Assert.AreEqual(new Point(640, 480), Cursor.Position);
            AssertImage(dir + "nine.bmp", ImageFormat.Png, screen);
            Assert.IsFalse(File.Exists(dir + "after.png"));
        }

        [Test]
        public void MacroHelp_ListsEveryCommandOfTheThreeExamples()
        {
            string help = null;
            WhenMessage("Macro help", t => help = t);
            LinkLabel link = Get<LinkLabel>("lnkMacroHelp");
            typeof(LinkLabel).GetMethod("OnLinkClicked", Private).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            // Each help line "name <arg> ... - what it does" allows that name with that many words.
            HashSet<string> forms = new HashSet<string>(help.Split('\n').Where(l => l.Contains(" - "))
                .Select(l => l.Substring(0, l.IndexOf(" - ")).Split(' ')).Select(w => w[0] + "/" + w.Length));
            string[] examples = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../examples"), "*.msum");
            Assert.AreEqual(3, examples.Length);
            foreach (string line in examples.SelectMany(File.ReadAllLines))
            {
                string[] words = line.Split(' ');
                Assert.IsTrue(forms.Contains(words[0] + "/" + words.Length), line);
            }
        }

        [Test]
        public void Hotkeys_InTheTray_ShootFullScreenActiveWindowAndSelectedArea()
        {
            using (Target(new Rectangle(600, 400, 160, 120), Color.White, new int[2]))
            {
                main.Close();
                // No window manager here: the focus follows the pointer.
                Xdotool("mousemove 680 460");
                Assert.AreEqual(screen, HotkeyShot("Print"));
                Assert.AreEqual(new Size(160, 120), HotkeyShot("alt+Print"));
                When(f => f is Selection, f => Xdotool("mousemove 100 100 mousedown 1 mousemove 130 120 mouseup 1"));
                Assert.AreEqual(new Size(30, 20), HotkeyShot("shift+alt+Print"));
            }
        }

        [Test]
        public void MeasureDistance_ShowsTheDifferencesAndTheStraightDistance()
        {
            string text = null;
            When(f => f is Distance, f => Xdotool("mousemove 100 100 mousedown 1 mousemove 250 300 mousemove 400 500 mouseup 1"));
            WhenMessage("Distance", t => text = t);
            Get<ToolStripMenuItem>("tsmiMMDistance").PerformClick();
            Assert.AreEqual("X: 300 px\nY: 400 px\nDistance: 500 px", text);
        }

        // Helpers

        T Get<T>(string name)
        {
            return Field<T>(main, name);
        }
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Private).GetValue(o);
        }
        void Call(string name, params object[] args)
        {
            typeof(Main).GetMethod(name, Private).Invoke(main, args);
        }
        void SetXY(int x, int y)
        {
            Get<NumericUpDown>("nudX").Value = x;
            Get<NumericUpDown>("nudY").Value = y;
        }

        static void Pump(int ms)
        {
            for (Stopwatch sw = Stopwatch.StartNew(); sw.ElapsedMilliseconds < ms; Thread.Sleep(10))
                Application.DoEvents();
        }

        static void Xdotool(string args)
        {
            using (Process p = Process.Start("xdotool", args))
                p.WaitForExit();
        }

        /// <summary>Answers the first visible form that matches, once, from inside the loop that shows it.</summary>
        void When(Func<Form, bool> match, Action<Form> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 200;
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && match(x));
                if (f != null)
                {
                    timer.Stop();
                    answer(f);
                }
            };
            timers.Add(timer);
            timer.Start();
        }

        /// <summary>Reads the text of Mono's message box with this caption and closes it.</summary>
        void WhenMessage(string caption, Action<string> read)
        {
            When(f => f.Text == caption && f.GetType().Name == "MessageBoxForm", f =>
            {
                read(Field<string>(f, "msgbox_text"));
                f.Close();
            });
        }

        static bool FileDialogForm(Form f)
        {
            return Controls(f).OfType<Button>().Any(b => b.Text == "Save") && !(f is Preview);
        }
        static List<Control> Controls(Control parent)
        {
            List<Control> all = new List<Control>();
            foreach (Control c in parent.Controls)
            {
                all.Add(c);
                all.AddRange(Controls(c));
            }
            return all;
        }

        /// <summary>A borderless window of one colour that counts its left and right button presses.</summary>
        static Form Target(Rectangle bounds, Color color, int[] clicks)
        {
            Form f = new Form();
            f.FormBorderStyle = FormBorderStyle.None;
            f.StartPosition = FormStartPosition.Manual;
            f.ShowInTaskbar = false;
            f.Bounds = bounds;
            f.BackColor = color;
            f.MouseDown += (s, e) => clicks[e.Button == MouseButtons.Right ? 1 : 0]++;
            f.Show();
            Pump(300);
            return f;
        }

        static string Macro(params string[] lines)
        {
            string file = dir + "test.msum";
            File.WriteAllLines(file, lines);
            return file;
        }

        static void AssertImage(string file, ImageFormat format, Size size)
        {
            using (Image img = Image.FromFile(file))
            {
                Assert.AreEqual(format, img.RawFormat, file);
                Assert.AreEqual(size, img.Size, file);
            }
        }

        Size HotkeyShot(string keys)
        {
            Size size = Size.Empty;
            When(f => f is Preview, f =>
            {
                size = Field<PictureBox>(f, "pbImage").Image.Size;
                f.Close();
            });
            Xdotool("key " + keys);
            for (Stopwatch sw = Stopwatch.StartNew(); size.IsEmpty && sw.ElapsedMilliseconds < 5000; Thread.Sleep(10))
                Application.DoEvents();
            return size;
        }
    }
}
