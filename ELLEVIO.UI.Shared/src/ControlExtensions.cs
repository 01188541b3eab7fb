using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Extension methods for System.Windows.Forms.Control
/// </summary>
public static class ControlExtensions
{
    /// <summary>
    /// Checks if the current thread is different from the one which created the control and executes the given action accordingly
    /// </summary>
    /// <param name="targetControl">Control to verify</param>
    /// <param name="action">Action to execute</param>
    public static void RunOnUIThread(this System.Windows.Forms.Control targetControl, Action action)
    {
        // When called from a worker thread, the action is queued asynchronously and this method
        // returns before it runs. On the UI thread the action runs at once, in line with the call.
        if (targetControl.InvokeRequired)
        {
            targetControl.BeginInvoke(action);
            return;
        }
        action.Invoke();
    }

    /// <summary>
    /// Returns the controls collection as a flat sequence
    /// </summary>
    /// <param name="controls">Controls collection to "flatten"</param>
    /// <returns>Requested flat sequence</returns>
    public static IEnumerable<System.Windows.Forms.Control> All(this System.Windows.Forms.Control.ControlCollection controls)
    {
        // The walk is depth-first and children are yielded before their parent, so a container
        // comes after everything inside it. Each call takes a fresh snapshot of the tree as it is
        // enumerated, so adding or removing controls while iterating can throw.
        foreach (System.Windows.Forms.Control control in controls)
        {
            foreach (System.Windows.Forms.Control grandChild in control.Controls.All())
            {
                yield return grandChild;
            }

            yield return control;
        }
    }

    /// <summary>
    /// Returns the controls collection filtered by controls type as a flat sequence
    /// </summary>
    /// <param name="controls">Controls collection to "flatten"</param>
    /// <param name="type">Specific type filter</param>
    /// <returns>Requested flat sequence</returns>
    public static IEnumerable<System.Windows.Forms.Control> All(this System.Windows.Forms.Control.ControlCollection controls, Type type)
    {
        foreach (System.Windows.Forms.Control control in controls.All())
        {
            // This is an exact type match, so subclasses of the given type are not included.
            if (control.GetType() == type)
            {
                yield return control;
            }
        }
    }

    /// <summary>
    /// Returns the controls collection filtered by controls type name as a flat sequence
    /// </summary>
    /// <param name="controls">Controls collection to "flatten"</param>
    /// <param name="typeNamePrefix">Specific typename filter</param>
    /// <returns>Requested flat sequence</returns>
    public static IEnumerable<System.Windows.Forms.Control> All(this System.Windows.Forms.Control.ControlCollection controls, String typeNamePrefix)
    {
        foreach (System.Windows.Forms.Control control in controls.All())
        {
            // Matches on the full type name including namespace, e.g. "DevExpress.XtraEditors"
            // matches every editor in that namespace. The match is case-sensitive and follows the
            // current culture.
            if (control.GetType().FullName.StartsWith(typeNamePrefix))
            {
                yield return control;
            }
        }
    }

    /// <summary>
    /// Verifies that there is an item selected in the target control
    /// </summary>
    /// <param name="control">Target control</param>
    /// <returns>True if an item is selected in the target control, False if not</returns>
    public static Boolean HasItemSelected(this System.Windows.Forms.ListControl control)
    {
        // SelectedIndex is -1 when nothing is selected, so an empty list always reports false.
        return (control.SelectedIndex != -1);
    }

    /// <summary>
    /// Enables all controls in the collection
    /// </summary>
    /// <param name="controls">Target controls collection</param>
    public static void EnableAll(this System.Windows.Forms.Control.ControlCollection controls)
    {
        // Covers nested controls as well, with containers enabled after their children.
        foreach (System.Windows.Forms.Control control in controls.All())
        {
            control.Enabled = true;
        }
    }

    /// <summary>
    /// Enables all controls in the collection filtered by the specified type
    /// </summary>
    /// <param name="controls">Target controls collection</param>
    /// <param name="type">Specific type filter</param>
    public static void EnableAll(this System.Windows.Forms.Control.ControlCollection controls, Type type)
    {
        foreach (System.Windows.Forms.Control control in controls.All(type))
        {
            control.Enabled = true;
        }
    }

    /// <summary>
    /// Enables all controls in the collection filtered by the specified control Tag value
    /// </summary>
    /// <param name="controls">Target controls collection</param>
    /// <param name="tagValue">Specific tagValue filter</param>
    public static void EnableAll(this System.Windows.Forms.Control.ControlCollection controls, Object tagValue)
    {
		// A null tag matches nothing, so the call is a no-op.
		if (tagValue == null) return;
        foreach (System.Windows.Forms.Control control in controls.All())
        {
            // Tags are compared by their ToString text, so the number 1 and the string "1" count
            // as equal.
            if (control.Tag != null && control.Tag.ToString().Equals(tagValue.ToString())) control.Enabled = true;
        }
    }

    /// <summary>
    /// Enables all controls in the collection filtered by the specified type and control Tag value
    /// </summary>
    /// <param name="controls">Target controls collection</param>
    /// <param name="type">Specific type filter</param>
    /// <param name="tagValue">Specific tagValue filter</param>
    public static void EnableAll(this System.Windows.Forms.Control.ControlCollection controls, Type type, Object tagValue)
    {
        // Unlike the tag-only overload, a null tagValue throws here once a control of the given
        // type with a non-null Tag is reached.
        foreach (System.Windows.Forms.Control control in controls.All(type))
        {
            if (control.Tag != null && control.Tag.ToString().Equals(tagValue.ToString())) control.Enabled = true;
        }
    }

    /// <summary>
    /// Disables all controls in the collection
    /// </summary>
    /// <param name="controls">Target controls collection</param>
    public static void DisableAll(this System.Windows.Forms.Control.ControlCollection controls)
    {
        // Disabling a container already blocks input to its children. Their own Enabled flags are
        // still cleared, so enabling just the container later leaves them disabled.
        foreach (System.Windows.Forms.Control control in controls.All())
        {
            control.Enabled = false;
        }
    }

    /// <summary>
    /// Disables all controls in the collection filtered by the specified type
    /// </summary>
    /// <param name="controls">Target controls collection</param>
    /// <param name="type">Specific type filter</param>
    public static void DisableAll(this System.Windows.Forms.Control.ControlCollection controls, Type type)
    {
        foreach (System.Windows.Forms.Control control in controls.All(type))
        {
            control.Enabled = false;
        }
    }

    /// <summary>
    /// Disables all controls in the collection filtered by the specified control Tag value
    /// </summary>
    /// <param name="controls">Target controls collection</param>
    /// <param name="tagValue">Specific tagValue filter</param>
    public static void DisableAll(this System.Windows.Forms.Control.ControlCollection controls, Object tagValue)
    {
		// A null tag matches nothing, so the call is a no-op.
		if (tagValue == null) return;
        foreach (System.Windows.Forms.Control control in controls.All())
        {
            // Tags are compared by their ToString text, as in EnableAll.
            if (control.Tag != null && control.Tag.ToString().Equals(tagValue.ToString())) control.Enabled = false;
        }
    }

    /// <summary>
    /// Disables all controls in the collection filtered by the specified type and control Tag value
    /// </summary>
    /// <param name="controls">Target controls collection</param>
    /// <param name="type">Specific type filter</param>
    /// <param name="tagValue">Specific tagValue filter</param>
    public static void DisableAll(this System.Windows.Forms.Control.ControlCollection controls, Type type, Object tagValue)
    {
        // A null tagValue throws here once a control of the given type with a non-null Tag is
        // reached.
        foreach (System.Windows.Forms.Control control in controls.All(type))
        {
            if (control.Tag != null && control.Tag.ToString().Equals(tagValue.ToString())) control.Enabled = false;
        }
    }

    /// <summary>
    /// Makes every DevExpress editor in the collection read-only, nested ones included
    /// </summary>
    /// <param name="controls">Target controls collection</param>
    public static void MakeAllDXControlsReadOnly(this System.Windows.Forms.Control.ControlCollection controls)
    {
        foreach (System.Windows.Forms.Control control in controls.All())
        {
            if (control is DevExpress.XtraEditors.TextEdit textEdit) textEdit.Properties.ReadOnly = true;
            else if (control is DevExpress.XtraEditors.ComboBoxBase comboBox) comboBox.ReadOnly = true;
            else if (control is DevExpress.XtraEditors.CheckEdit checkEdit) checkEdit.Properties.ReadOnly = true;
            else if (control is DevExpress.XtraEditors.PictureEdit pictureEdit) pictureEdit.Properties.ReadOnly = true;
        }
    }
}
