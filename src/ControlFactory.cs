using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace CtrlCloneTst
{
    /// <summary>
    /// Copies of card items: duplication (CloneCtrl) and cut/copy/paste. The clipboard is this
    /// program's own: it holds a copy taken at copy time, so the source may be disposed after.
    /// </summary>
    public static class ControlFactory
    {
        /// <summary>
        /// Properties a copy does not take: where the source sits (Parent, Site, BindingContext,
        /// ActiveControl), what only the window system sets (WindowTarget, Capture), Visible,
        /// which reads false for an item on a hidden side, and Enabled, which reads false for one
        /// in a window a modal dialog has disabled (Mono); a copy starts visible and enabled.
        /// </summary>
        static readonly HashSet<string> Not_Copied = new HashSet<string>
        {
            "Parent", "Site", "BindingContext", "ActiveControl", "WindowTarget", "Capture", "Visible", "Enabled",
        };

        static Control Clipboard_Control;

        /// <summary>
        /// A new control of the same type with the same public settings (properties and fields)
        /// as ctrl; pictures are copied, not shared. Child controls and event handlers are not
        /// copied: callers copy the items of a side one by one and wire them again.
        /// </summary>
        public static Control CloneCtrl(Control ctrl)
        {
            Type type = ctrl.GetType();
            Control copy = (Control)Activator.CreateInstance(type);
            // Only values set on ctrl itself: one it takes from its side (its back colour or font
            // unless set) is taken from wherever the copy goes.
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(ctrl))
            {
                if (!p.IsReadOnly && !Not_Copied.Contains(p.Name) && p.ShouldSerializeValue(ctrl))
                {
                    p.SetValue(copy, Copy_Of(p.GetValue(ctrl)));
                }
            }
            foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!f.IsInitOnly)
                {
                    f.SetValue(copy, Copy_Of(f.GetValue(ctrl)));
                }
            }
            return copy;
        }

        /// <summary>Puts a copy of ctrl on the clipboard, replacing what was there.</summary>
        public static void CopyCtrl2ClipBoard(Control ctrl)
        {
            Clipboard_Control = CloneCtrl(ctrl);
        }

        /// <summary>A new copy of the clipboard's item for each paste; null when nothing was copied.</summary>
        public static Control GetCtrlFromClipBoard()
        {
            return Clipboard_Control == null ? null : CloneCtrl(Clipboard_Control);
        }

        static object Copy_Of(object value)
        {
            Image img = value as Image;
            return img != null ? img.Clone() : value;
        }
    }
}
