/*
 * Adds hover feedback to WinForms controls by subscribing anonymous handlers that recolour text or
 * resize a control around its centre. Each call adds new handlers, so calling a method twice on
 * the same control doubles its effect.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RalneTec
{
    class Indicator
    {
        /// <summary>
        /// A null colour skips that event. Each handler keeps the colour it was given at
        /// subscription.
        /// </summary>
        public static void SetLabelHover(Control Target, Color? MouseEnterColor = null, Color? MouseLeaveColor = null)
        {
            if (MouseEnterColor != null)
            {
                Target.MouseEnter += delegate
                {
                    Target.ForeColor = (Color)MouseEnterColor;
                };
            }

            if (MouseLeaveColor != null)
            {
                Target.MouseLeave += delegate
                {
                    Target.ForeColor = (Color)MouseLeaveColor;
                };
            }
        }

        /// <summary>
        /// Grows the control once, not on hover, and moves it by half the amount so the centre
        /// stays put. Odd amounts truncate, so 5 grows the size by 5 but shifts it by 2.
        /// </summary>
        public static void SetHoverExpansion(Control Target, int ExpansionAmount)
        {
            Target.Size = new Size(Target.Size.Width + ExpansionAmount, Target.Size.Height + ExpansionAmount);
            Target.Location = new Point(Target.Location.X - (ExpansionAmount / 2), Target.Location.Y - (ExpansionAmount / 2));
        }

        /// <summary>
        /// Mouse enter shrinks the control by ExpansionAmount and shifts it by half that; mouse
        /// leave undoes this. Upward negates the amount so hover grows the control instead: 4 with
        /// Upward gives +4 size and a -2 offset on enter.
        /// </summary>
        public static void SetFullHoverExpansion(Control Target, int ExpansionAmount, bool Upward = false)
        {
            if (Upward)
            {
                ExpansionAmount = ExpansionAmount * -1;
            }

            Target.MouseEnter += delegate
            {
                Target.Size = new Size(Target.Size.Width - ExpansionAmount, Target.Size.Height - ExpansionAmount);
                Target.Location = new Point(Target.Location.X + (ExpansionAmount / 2), Target.Location.Y + (ExpansionAmount / 2));
            };
            Target.MouseLeave += delegate
            {
                Target.Size = new Size(Target.Size.Width + ExpansionAmount, Target.Size.Height + ExpansionAmount);
                Target.Location = new Point(Target.Location.X - (ExpansionAmount / 2), Target.Location.Y - (ExpansionAmount / 2));
            };
        }
    }
}
