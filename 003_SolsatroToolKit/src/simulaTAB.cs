/*
 * Makes Enter act like Tab. A KeyDown handler sends a Tab keystroke, and a Tab press moves focus
 * to the next control on the containing form.
 */
using System;
using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    class simulaTAB
    {

        public static void emulaTab(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The type checks are exact, so subclasses of FmTextBox or FmMaskedTextBox take
                // the general path.
                if (sender.GetType().Equals(typeof(FmTextBox)))
                {
                    if (((FmTextBox)sender).Multiline == true)
                    {
                        return;
                    }
                }

                if (sender.GetType().Equals(typeof(FmMaskedTextBox)) == false)
                {
                    e.SuppressKeyPress = true;
                }

                SendKeys.Send("{TAB}");
            }
            if (e.KeyCode == Keys.Tab)
            {
                e.SuppressKeyPress = true;
                // Moves forward from the form's active control among tab stops, into nested
                // containers, and wraps after the last one.
                getFormParent((Control)sender).SelectNextControl(getFormParent((Control)sender).ActiveControl, true, true, true, true);
            }
        }//fim emulaTab


        private static Form getFormParent(Control control)
        {
            // A control with no parent is cast to Form, so a parentless control that is not a Form
            // throws InvalidCastException.
            if (control.Parent == null)
            {
                return (Form)control;
            }
            else if (control is Form)
            {
                return (Form)control;
            }
            return getFormParent(control.Parent);
        } //fim getFormParent

        private static bool getFmTabPageParent(Control control)
        {
            if (control.Parent == null) return false;
            else if (control.Parent.GetType().Equals(typeof(TabPage))) return true;
            return getFmTabPageParent(control.Parent);
        }

    }
}
