/*
 * Loads a bundled font file into a private font collection and applies a font family to every
 * control nested under a given container. A recursive walk collects all descendant controls, and
 * each public setter replaces every collected control's font; the setters differ only in how they
 * choose size and style. Failures are swallowed: the collection property returns null if the file
 * cannot be added, and a setter stops silently at the first exception, leaving the remaining
 * controls unchanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
namespace DorvaVan.Common
{
    public static class CustomFont
    {

        /// <summary>
        /// Each read builds a new collection from the file under the application's startup folder,
        /// so callers must null-check the result before using its families.
        /// </summary>
        public static PrivateFontCollection CustomFontCollection
        {
            get
            {
                PrivateFontCollection CustomFont = new PrivateFontCollection();
                try
                {
                    string Path = Application.StartupPath + "\\Font\\opensans-regular.ttf"; 
                    //Required Font File Location
                    CustomFont.AddFontFile(Path);
                }
                catch (Exception)
                {
                    CustomFont = null;
                }
                return CustomFont;
            }
        }

        /// <summary>
        /// Depth-first: a control with children has its descendants appended before itself, so a
        /// panel holding one button yields button, then panel. The container passed in is never
        /// added itself.
        /// </summary>
        private static List<Control> GetAllControls(Control container, List<Control> list)
        {
            foreach (Control c in container.Controls)
            {
                if (c.Controls.Count > 0)
                {
                    list = GetAllControls(c, list);
                    list.Add(c);
                }
                else
                {
                    list.Add(c);
                }
            }
            return list;
        }
        private static List<Control> GetAllControls(Control container)
        {
            return GetAllControls(container, new List<Control>());
        }

        public static void SetFontToAllControlsWithoutSize(Control MainContainer, FontFamily customFontFamily)
        {
            try
            {
                // Keeps each control's current size and style and changes only the family.
                GetAllControls(MainContainer).ForEach(k => k.Font = new Font(customFontFamily, k.Font.Size, k.Font.Style));
            }
            catch (Exception)
            {
            }
        }

        public static void SetFontToAllControls(Control MainContainer, FontFamily customFontFamily)
        {
            try
            {

                // Every control gets this fixed 11-point size whatever its previous size; only
                // each control's style is kept.
                float fontSize = 11f;
                GetAllControls(MainContainer).ForEach(k => k.Font = new Font(customFontFamily, fontSize, k.Font.Style));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This method will be used to set font to specific controls etc(Like MsgBoxs)
        /// </summary>
        /// <param name="MainContainer"></param>
        /// <param name="customFontFamily"></param>
        /// <param name="fontSize"></param>
        public static void SetFontToAllControls(Control MainContainer, FontFamily customFontFamily, float fontSize)
        {
            try
            {
                // Unlike the other overloads, this forces bold on every control instead of keeping
                // each control's own style.
                GetAllControls(MainContainer).ForEach(k => k.Font = new Font(customFontFamily, fontSize, FontStyle.Bold));
            }
            catch (Exception)
            {

            }
        }

    }

}
