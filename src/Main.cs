/*
 * Runs the main window of a tool that moves and clicks the mouse, reads pixel colors, takes screen
 * shots and runs text macros, with the Win32 work handed to WinApi. The buttons, the tray menu and
 * three global hotkeys all lead to the same few handlers: screen shots go through SaveSShot with a
 * source index, and the mouse menu items reuse the button handlers. The spin boxes nudX, nudY and
 * nudClick hold the shared state. The tray text boxes read and write that state through
 * cmsMenu_Opening and the TextChanged handlers, and other code can write to it through the public
 * setters. Closing the window hides it in the tray and registers the hotkeys; tsmiExit_Click
 * unregisters them and disposes the form.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace MnSUtility
{
    public partial class Main : Form
    {
        // Variables
        private Rectangle rect = new Rectangle();

        // Properties to be passed from child forms
        public Point CurrentPosition
        {
            // Write-only. The label is set first, then nudX and nudY, so a point outside
            // 0..Maximum (for example X 2000 when Maximum is 1919) throws
            // ArgumentOutOfRangeException at the nudX assignment with the label already changed.
            set
            {
                this.lblCoord.Text = value.ToString();
                this.nudX.Value = value.X;
                this.nudY.Value = value.Y;
            }
        }
        public Rectangle Selection
        {
            // Only stored here. SaveSShot reads rect right after the modal Selection dialog
            // returns, so it captures whatever was assigned while that dialog was open, or the
            // previous rectangle if nothing was.
            set
            {
                this.rect = value;
            }
        }

        public Main()
        {
            InitializeComponent();
        }

        private void Main_Load(object sender, EventArgs e)
        {
            // The limits follow the primary screen and replace the designer's 3000/2000. On a
            // 1920x1080 screen X runs 0..1919 and Y runs 0..1079, and RunMacro's move command
            // checks against these same maxima.
            this.nudX.Maximum = Screen.PrimaryScreen.Bounds.Width - 1;
            this.nudY.Maximum = Screen.PrimaryScreen.Bounds.Height - 1;
            // Index 0 is "Full screen", so the Screen shot button starts with a valid source.
            this.cmbShotFrom.SelectedIndex = 0;
        }

        /// <summary>
        /// Closing the window ends the program only at Windows shutdown or logoff. Otherwise the
        /// close is cancelled, the form hides and the tray icon appears. The Print Screen hotkeys
        /// are registered here, so they are active only once the form has gone to the tray. The
        /// real exit path is tsmiExit_Click.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.WindowsShutDown)
                return;
            e.Cancel = true;
            this.Hide();
            // ShowInTaskbar is false, so once the window is hidden the tray icon is the only way
            // back to it.
            this.SysTray.Visible = true;

            // Ids 101 to 103 are the ones WndProc dispatches on and tsmiExit_Click unregisters;
            // keep all three places in step.
            WinApi.SetHotKey(Keys.Snapshot, false, false, false, false, this.Handle, 101);
            WinApi.SetHotKey(Keys.Snapshot, false, false, true, false, this.Handle, 102);
            WinApi.SetHotKey(Keys.Snapshot, true, false, true, false, this.Handle, 103);
        }

        private void btnMove_Click(object sender, EventArgs e)
        {
            Cursor.Position = new Point((int)this.nudX.Value, (int)this.nudY.Value);

            // nudClick defaults to 0, so the button only moves the cursor until a click count is
            // set.
            for (int c = 0; c < this.nudClick.Value; c++)
            {
                WinApi.SendClick();
            }
        }
        private void btnColor_Click(object sender, EventArgs e)
        {
            // Reads the pixel at the spin-box point, not at the current cursor position.
            MessageBox.Show(WinApi.GetColor(new Point((int)this.nudX.Value, (int)this.nudY.Value)).ToString(), "Color", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void btnPos_Click(object sender, EventArgs e)
        {
            Cover fm = new Cover();
            fm.ShowDialog(this);
        }
        private void btnSShot_Click(object sender, EventArgs e)
        {
            // Sources 0 to 2 read pixels off the screen, so the form is hidden and given 100 ms to
            // disappear and stay out of the shot. The clipboard (3) and file (4) sources need no
            // hiding.
            if (this.cmbShotFrom.SelectedIndex < 3)
            {
                this.Visible = false;
                Thread.Sleep(100);
                SaveSShot(this.cmbShotFrom.SelectedIndex);
                this.Visible = true;
            }
            else
            {
                SaveSShot(this.cmbShotFrom.SelectedIndex);
            }
        }
        private void btnMacro_Click(object sender, EventArgs e)
        {
            // The dialog result is ignored and an empty FileName stands for cancel. That is why
            // FileName is reset to "" after each run; without the reset, cancelling the dialog
            // would rerun the last macro.
            this.ofdMacro.ShowDialog();
            if (this.ofdMacro.FileName != "")
            {
                // The form is hidden while the macro runs, so its moves, clicks and captures hit
                // the windows beneath it.
                this.Visible = false;
                Thread.Sleep(100);
                RunMacro(this.ofdMacro.FileName);
                this.ofdMacro.FileName = "";
                Thread.Sleep(100);
                this.Visible = true;
            }
        }

        private void lnkMacroHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This list mirrors the cases in RunMacro's switch, so a command added there needs a
            // line here.
            String s = "";

            s += "M&S Utility Macros are text files written\n";
            s += "in a specific syntax as a series of commands\n";
            s += "and M&S Utility executes them.\n";
            s += "Three simple examples are provided\n";
            s += "for reference and learning purposes.\n\n";

            s += "Commands:\n";
            s += "move <x> <y> - moves the mouse to (x,y)\n";
            s += "click - clicks the mouse\n";
            s += "click <n> - clicks the mouse n times\n";
            s += "doubleclick - double clicks the mouse\n";
            s += "lclick - clicks the left mouse button\n";
            s += "lclick <n> - clicks the left mouse button n times\n";
            s += "rclick - clicks the right mouse button\n";
            s += "rclick <n> - clicks the right mouse button n times\n";
            s += "wait - waits for 1 second\n";
            s += "wait <ms> - waits for ms milliseconds\n";
            s += "ssfull <path> - saves a screen shot (full screen) to path as PNG\n";
            s += "ssfull <type> <path> - saves a screen shot (full screen) to path in type format\n";
            s += "ssactive <path> - saves a screen shot (active window) to path as PNG\n";
            s += "ssactive <type> <path> - saves a screen shot (active window) to path in type format\n";
            s += "ssclipb <path> - saves a screen shot (clipboard) to path as PNG\n";
            s += "ssclipb <type> <path> - saves a screen shot (clipboard) to path in type format\n";
            s += "cbfull - saves a screen shot (full screen) to clipboard\n";
            s += "cbactive - saves a screen shot (active window) to clipboard\n";

            MessageBox.Show(s, "Macro help");
        }

        private void SaveSShot(int index)
        {
            // At least one destination must be checked; if neither is, nothing is captured.
            if (!this.chkFile.Checked && !this.chkClipboard.Checked)
            {
                MessageBox.Show("Please select where to save the image to.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Image img = null;

                // The index order matches the cmbShotFrom items: 0 full screen, 1 foreground
                // window, 2 selected area, 3 clipboard, 4 file.
                switch (index)
                {
                    case 0:
                        {
                            img = WinApi.CaptureScreen();
                            break;
                        }
                    case 1:
                        {
                            img = WinApi.CaptureWindow(WinApi.GetForegroundWindow());
                            break;
                        }
                    case 2:
                        {
                            // The dialog is modal, so rect is read only after it closes.
                            Selection sel = new Selection();
                            sel.ShowDialog(this);
                            img = WinApi.CaptureRect(rect);
                            break;
                        }
                    case 3:
                        {
                            // With no image on the clipboard the method returns here and neither
                            // destination is touched.
                            if ((img = Clipboard.GetImage()) == null)
                            {
                                MessageBox.Show("There is no image in the clipboard!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            break;
                        }
                    default:
                        {
                            if (index < 3)
                                break;
                            this.ofdFile.ShowDialog();
                            // An empty FileName means the dialog was cancelled, and nothing is
                            // saved. It is reset after loading so that a later cancel is not taken
                            // for the previous file.
                            if (this.ofdFile.FileName != "")
                            {
                                img = new Bitmap(this.ofdFile.FileName);
                                this.ofdFile.FileName = "";
                            }
                            else
                                return;
                            break;
                        }
                }

                // The clipboard copy is made before the Preview dialog opens, so it does not wait
                // on that dialog.
                if (chkClipboard.Checked)
                {
                    Clipboard.SetImage(img);
                }

                if (chkFile.Checked)
                {
                    // With File checked, the image is handed to the modal Preview dialog instead
                    // of being written here.
                    Preview pv = new Preview(img);
                    pv.ShowDialog(this);
                }
            }
        }

        private void RunMacro(String filename)
        {
            if (filename != "")
            {
                TextReader sr = null;
                try
                {
                    sr = new StreamReader(filename);
                    // Lines are read one at a time. Either end of file or a blank line stops the
                    // macro, so commands after an empty line never run.
                    for (String line = sr.ReadLine(); line != null && line != ""; line = sr.ReadLine())
                    {
                        // The whole line is lowercased, paths included. Splitting on single spaces
                        // means a doubled space or a path containing a space changes
                        // options.Length, and the length checks then skip the command. Unknown
                        // commands fall to default and are ignored.
                        line = line.ToLower();
                        String[] options = line.Split(' ');

                        switch (options[0])
                        {
                            case "move":
                                if (options.Length == 3)
                                {
                                    int x, y;
                                    // TryParse leaves 0 on failure, so "move a 50" moves to (0,
                                    // 50). Values outside 0..Maximum leave the cursor where it is.
                                    int.TryParse(options[1], out x);
                                    int.TryParse(options[2], out y);
                                    if (x >= 0 && x <= nudX.Maximum && y >= 0 && y <= nudY.Maximum)
                                    {
                                        Cursor.Position = new Point(x, y);
                                    }
                                }
                                break;
                            case "click":
                                if (options.Length == 2)
                                {
                                    int n;
                                    // A count that fails to parse becomes 0 and is still passed to
                                    // SendClick; the lclick and rclick cases below parse their
                                    // counts the same way.
                                    int.TryParse(options[1], out n);
                                    WinApi.SendClick(n);
                                }
                                else if (options.Length == 1)
                                {
                                    WinApi.SendClick();
                                }
                                break;
                            case "doubleclick":
                                WinApi.SendDoubleClick();
                                break;
                            case "lclick":
                                if (options.Length == 2)
                                {
                                    int n;
                                    int.TryParse(options[1], out n);
                                    WinApi.SendLClick(n);
                                }
                                else if (options.Length == 1)
                                {
                                    WinApi.SendLClick();
                                }
                                break;
                            case "rclick":
                                if (options.Length == 2)
                                {
                                    int n;
                                    int.TryParse(options[1], out n);
                                    WinApi.SendRClick(n);
                                }
                                else if (options.Length == 1)
                                {
                                    WinApi.SendRClick();
                                }
                                break;
                            case "wait":
                                if (options.Length == 2)
                                {
                                    // "wait 0", a negative value or one that fails to parse all
                                    // fall back to 1000 ms. The sleep blocks the UI thread, so the
                                    // hidden form handles no messages meanwhile.
                                    int ms = 0;
                                    int.TryParse(options[1], out ms);
                                    if (ms > 0)
                                    {
                                        Thread.Sleep(ms);
                                    }
                                    else
                                    {
                                        Thread.Sleep(1000);
                                    }
                                }
                                else if (options.Length == 1)
                                {
                                    Thread.Sleep(1000);
                                }
                                break;
                            case "ssfull":
                                if (options.Length == 2)
                                {
                                    WinApi.CaptureScreenToFile(options[1], ImageFormat.Png);
                                }
                                else if (options.Length == 3)
                                {
                                    // The type is a 1-based index into Preview.formats: 1 to 7 map
                                    // to formats[0] to formats[6]. Anything else, including a
                                    // value that fails to parse, becomes 5, which is formats[4].
                                    // ssactive and ssclipb apply the same rule.
                                    int n;
                                    int.TryParse(options[1], out n);
                                    if (n < 1 || n > 7)
                                    {
                                        n = 5;
                                    }
                                    WinApi.CaptureScreenToFile(options[2], Preview.formats[n - 1]);
                                }
                                break;
                            case "ssactive":
                                if (options.Length == 2)
                                {
                                    // The user's window, as for the Screen shot button and menu:
                                    // this program's own window is hidden while a macro runs.
                                    WinApi.CaptureWindowToFile(WinApi.GetForegroundWindow(), options[1], ImageFormat.Png);
                                }
                                else if (options.Length == 3)
                                {
                                    int n;
                                    int.TryParse(options[1], out n);
                                    if (n < 1 || n > 7)
                                    {
                                        n = 5;
                                    }
                                    WinApi.CaptureWindowToFile(WinApi.GetForegroundWindow(), options[2], Preview.formats[n - 1]);
                                }
                                break;
                            case "ssclipb":
                                if (options.Length == 2)
                                {
                                    // With no image on the clipboard the command does nothing.
                                    Image img = Clipboard.GetImage();
                                    if (img != null)
                                    {
                                        img.Save(options[1]);
                                    }
                                }
                                else if (options.Length == 3)
                                {
                                    Image img = Clipboard.GetImage();
                                    if (img != null)
                                    {
                                        int n;
                                        int.TryParse(options[1], out n);
                                        if (n < 1 || n > 7)
                                        {
                                            n = 5;
                                        }
                                        img.Save(options[2], Preview.formats[n - 1]);
                                    }
                                }
                                break;
                            case "cbfull":
                                if (options.Length == 1)
                                {
                                    Clipboard.SetImage(WinApi.CaptureScreen());
                                }
                                break;
                            case "cbactive":
                                if (options.Length == 1)
                                {
                                    Clipboard.SetImage(WinApi.CaptureWindow(WinApi.GetForegroundWindow()));
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception, such as a missing file or a failed capture, stops the rest of
                    // the macro and is shown as a message. The finally block closes the reader
                    // either way.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    if (sr != null)
                        sr.Close();
                }
            }
        }
        
        private void SysTray_DoubleClick(object sender, EventArgs e)
        {
            // Does the same as tsmiRestore_Click. The hotkeys registered on close stay registered
            // while the window is shown.
            base.Show();
            this.SysTray.Visible = false;
        }
        private void cmsMenu_Opening(object sender, CancelEventArgs e)
        {
            // The menu's text boxes and check marks are copies of the form's controls, refreshed
            // each time the menu opens so that changes made on the form show up. Setting Text
            // raises the TextChanged handlers below, which accept these in-range values unchanged.
            this.tstbMMX.Text = this.nudX.Value.ToString();
            this.tstbMMY.Text = this.nudY.Value.ToString();
            this.tstbMMClick.Text = this.nudClick.Value.ToString();
            this.tsmiSTFile.Checked = this.chkFile.Checked;
            this.tsmiSTClipboard.Checked = this.chkClipboard.Checked;
        }

        private void tsmiSSFull_Click(object sender, EventArgs e)
        {
            SaveSShot(0);
        }
        private void tsmiSSActive_Click(object sender, EventArgs e)
        {
            SaveSShot(1);
        }
        private void tsmiSSSelected_Click(object sender, EventArgs e)
        {
            SaveSShot(2);
        }
        private void tsmiSSClipboard_Click(object sender, EventArgs e)
        {
            SaveSShot(3);
        }
        private void tsmiSSFile_Click(object sender, EventArgs e)
        {
            SaveSShot(4);
        }

        private void tsmiSTFile_Click(object sender, EventArgs e)
        {
            // Toggles the form's checkbox; the menu check mark catches up on the next
            // cmsMenu_Opening.
            this.chkFile.Checked = !(this.chkFile.Checked);
        }
        private void tsmiSTClipboard_Click(object sender, EventArgs e)
        {
            this.chkClipboard.Checked = !(this.chkClipboard.Checked);
        }

        private void tsmiMMMove_Click(object sender, EventArgs e)
        {
            // Reuses the button handlers so that the menu and the buttons behave alike.
            btnMove_Click(btnMove, new EventArgs());
        }
        private void tsmiMMGetPos_Click(object sender, EventArgs e)
        {
            btnPos_Click(btnPos, new EventArgs());
        }
        private void tsmiMMGetColor_Click(object sender, EventArgs e)
        {
            btnColor_Click(btnColor, new EventArgs());
        }
        private void tsmiMMDistance_Click(object sender, EventArgs e)
        {
            // Opened modally with this form as owner.
            Distance fm = new Distance();
            fm.ShowDialog(this);
        }
        private void tstbMMX_TextChanged(object sender, EventArgs e)
        {
            int result;
            // TryParse gives 0 on failure, so a result of 0 with text other than "0" means empty
            // or non-numeric text (or "00"), and the box reverts to nudX. Typing "007" applies 7
            // and rewrites the text to "7". That raises TextChanged once more, which then settles.
            // A value above Maximum, such as 2500 with a Maximum of 1919, reverts.
            int.TryParse(this.tstbMMX.Text, out result);
            if (result == 0 && this.tstbMMX.Text != "0")
            {
                this.tstbMMX.Text = this.nudX.Value.ToString();
            }
            else if (result >= this.nudX.Minimum && result <= this.nudX.Maximum)
            {
                this.nudX.Value = result;
                this.tstbMMX.Text = result.ToString();
            }
            else
            {
                this.tstbMMX.Text = this.nudX.Value.ToString();
            }
        }
        private void tstbMMY_TextChanged(object sender, EventArgs e)
        {
            int result;
            // Follows the same rules as tstbMMX_TextChanged, checked against nudY's range.
            int.TryParse(this.tstbMMY.Text, out result);
            if (result == 0 && this.tstbMMY.Text != "0")
            {
                this.tstbMMY.Text = this.nudY.Value.ToString();
            }
            else if (result >= this.nudY.Minimum && result <= this.nudY.Maximum)
            {
                this.nudY.Value = result;
                this.tstbMMY.Text = result.ToString();
            }
            else
            {
                this.tstbMMY.Text = this.nudY.Value.ToString();
            }
        }
        private void tstbMMClick_TextChanged(object sender, EventArgs e)
        {
            int result;
            // Follows the same rules, checked against nudClick's range, which is 0 to 100 unless
            // changed elsewhere.
            int.TryParse(this.tstbMMClick.Text, out result);
            if (result == 0 && this.tstbMMClick.Text != "0")
            {
                this.tstbMMClick.Text = this.nudClick.Value.ToString();
            }
            else if (result >= this.nudClick.Minimum && result <= this.nudClick.Maximum)
            {
                this.nudClick.Value = result;
                this.tstbMMClick.Text = result.ToString();
            }
            else
            {
                this.tstbMMClick.Text = this.nudClick.Value.ToString();
            }
        }

        private void tsmiRestore_Click(object sender, EventArgs e)
        {
            base.Show();
            this.SysTray.Visible = false;
        }
        /// <summary>
        /// This is the user's only way out, because Main_FormClosing cancels every close but the
        /// system's shutdown. The hotkeys are unregistered with the same ids they were registered
        /// under, before the form is disposed.
        /// </summary>
        private void tsmiExit_Click(object sender, EventArgs e)
        {
            WinApi.UnregisterHotKey(this.Handle, 101);
            WinApi.UnregisterHotKey(this.Handle, 102);
            WinApi.UnregisterHotKey(this.Handle, 103);

            // Mono's NotifyIcon.Dispose leaves Visible set, and its finalizer then blocks the exit.
            this.SysTray.Visible = false;
            // Uses Dispose rather than Close, because Close would raise FormClosing and
            // Main_FormClosing would cancel it.
            base.Dispose();
        }

        protected override void WndProc(ref Message m)
        {
            // Base processing runs first. A WM_HOTKEY message carries in WParam the id given at
            // registration, so 101, 102 and 103 map to full-screen, active-window and
            // selected-area shots. These calls go straight to SaveSShot without hiding the form,
            // which is normally already in the tray.
            base.WndProc(ref m);

            if (m.Msg == WinApi.WM_HOTKEY)
            {
                switch (m.WParam.ToInt32())
                {
                    case 101:
                        {
                            tsmiSSFull_Click(this, new EventArgs());
                            break;
                        }
                    case 102:
                        {
                            tsmiSSActive_Click(this, new EventArgs());
                            break;
                        }
                    case 103:
                        {
                            tsmiSSSelected_Click(this, new EventArgs());
                            break;
                        }
                    default:
                        break;
                }
            }
        }
    }
}
