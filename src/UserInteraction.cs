/*
 * Static helpers that wire window behaviour onto controls: exit and minimize clicks, drag-to-move,
 * hover expansion, and fonts loaded from embedded bytes. Initialize must run before any minimize
 * click, since that handler uses the stored form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RalneTec
{
    class UserInteraction
    {
        /// <summary>
        /// Null until Initialize is called; the minimize handler reads it at click time, not when
        /// AppActions wires it up.
        /// </summary>
        private static Form mainForm;
        /// <summary>
        /// Keeps every font collection referenced for the life of the program; entries are only
        /// added, never removed.
        /// </summary>
        private static List<PrivateFontCollection> fontCollections = new List<PrivateFontCollection>();

        public static void Initialize(Form MainForm)
        {
            mainForm = MainForm;
        }

        public static void AppActions(Control Exit, Control Minimize, int ExpansionAmount)
        {
            Exit.MouseClick += delegate
            {
                Application.Exit();
            };
            Minimize.MouseClick += delegate
            {
                mainForm.WindowState = FormWindowState.Minimized;
            };

            Indicator.SetFullHoverExpansion(Exit, ExpansionAmount, true);
            Indicator.SetFullHoverExpansion(Minimize, ExpansionAmount, true);
        }

        public static void DragFunctionality(Control Target, Form Form)
        {
            // Captured by the three handlers below, so each call to DragFunctionality keeps its
            // own drag state.
            Point dragStart = Point.Empty;
            bool dragging = false;

            Target.MouseDown += delegate (object sender, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Left)
                {
                    dragging = true;
                    dragStart = e.Location;
                }
            };
            Target.MouseMove += delegate (object sender, MouseEventArgs e)
            {
                if (dragging)
                {
                    // dragStart is in Target's coordinates: pressed at (10, 5) and moved to (14,
                    // 8), the form shifts 4 right and 3 down, which puts the cursor back at (10,
                    // 5) on Target.
                    Form.Location = new Point(Form.Left + e.X - dragStart.X, Form.Top + e.Y - dragStart.Y);
                }
            };
            Target.MouseUp += delegate
            {
                dragging = false;
            };
        }

        public static void PlayerModeChangeObject(Control Target, int ExpansionAmount)
        {
            Indicator.SetFullHoverExpansion(Target, ExpansionAmount, true);
        }

        public static void ChangeCustomFont(Control Target, byte[] FontData, FontStyle Style)
        {
            // The font memory stays allocated, as long as the collection that uses it
            IntPtr fontPointer = Marshal.AllocCoTaskMem(FontData.Length);
            Marshal.Copy(FontData, 0, fontPointer, FontData.Length);

            PrivateFontCollection fontCollection = new PrivateFontCollection();
            fontCollection.AddMemoryFont(fontPointer, FontData.Length);
            fontCollections.Add(fontCollection);

            // Uses the collection's first family and keeps the control's current size; each call
            // copies the data anew, even for the same font.
            Target.Font = new Font(fontCollection.Families[0], Target.Font.Size, Style);
        }
    }
}
