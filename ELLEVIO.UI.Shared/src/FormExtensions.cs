/*
 * Helpers for a WinForms MDI application: finding the MDI container among open forms, showing one
 * form per type, closing every open form, and moving focus to a control on a DevExpress tab page.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraTab;

public static class FormExtensions
{
    /// <summary>
    /// Returns the first open form that is an MDI container, or null when there is none.
    /// </summary>
    public static Form FindMdiContainer(this FormCollection collection)
    {
        foreach (Form form in collection)
        {
            if (form.IsMdiContainer)
            {
                return form;
            }
        }

        return null;
    }

    /// <summary>
    /// Matches the exact type, not subclasses. When no form of that type is open, a new one is
    /// created through a parameterless constructor, given the parent when one is passed, and shown.
    /// </summary>
    public static void FindAndActivateForm(this FormCollection collection, Type formType, Form parent)
    {
        foreach (object f in collection)
        {
            if (f.GetType() == formType)
            {
                (f as Form).Activate();

                return;
            }
        }

        var frm = Activator.CreateInstance(formType);

        if (parent != null)
        {
            (frm as Form).MdiParent = parent;
        }

        (frm as Form).Show();
    }

    /// <summary>
    /// Closes each form open at the call once, working on a copy because each closed form leaves
    /// the collection. A form that cancels its close stays open.
    /// </summary>
    public static void CloseAll(this FormCollection collection)
    {
        foreach (Form form in new ArrayList(collection))
        {
            form.Close();
        }
    }

    public static void ChangeFocus(this Form form, Control control)
    {
        if(form == null || control == null)
        {
            return;
        }

        // Only the control's direct parent is checked; selecting that page makes the control
        // visible, so it can take focus.
        if (control.Parent is XtraTabPage tabPage)
        {
            if (tabPage.Parent is XtraTabControl tabControl)
            {
                tabControl.SelectedTabPage = tabPage;
            }
        }

        form.ActiveControl = control;

        control.Focus();
    }
}
