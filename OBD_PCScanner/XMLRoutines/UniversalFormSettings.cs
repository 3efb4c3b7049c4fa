/*
 * Holds a form's window state, location and size so they can be stored to and read from XML.
 * GetFromForm copies them out of a live form, Save writes them, and Load followed by SetToForm
 * puts them back.
 */
using System.Windows.Forms;
using System.Drawing;

namespace XMLRoutines
{
    /// <summary>
    /// Клас універсальних зберігаємих настройок для Form
    /// </summary>
    public class UniversalFormSettings : XMLSettings
    {
        public Point Location;
        public Point RestoreLocation;
        public Size RestoreSize;
        public Size Size;
        public FormWindowState WinState;
        public string DockLayout;

        #region Methods

        /// <summary>
        /// Загрузити настроювання до вказаного вікна
        /// </summary>
        /// <param name="F"></param>
        public void SetToForm(Form F)
        {
            F.WindowState = WinState;
            F.Location = Location;
            F.Size = Size;
        }
        /// <summary>
        /// Зберегти настроювання вказаного вікна
        /// </summary>
        /// <param name="F"></param>
        public void GetFromForm(Form F)
        {
            WinState = F.WindowState;
            Location = F.Location;
            Size = F.Size;

            // When the form is maximized or minimized, its Location and Size give that state's
            // bounds, so the normal-state bounds are taken from RestoreBounds instead.
            if (WinState != FormWindowState.Normal)
            {
                Location = F.RestoreBounds.Location;
                Size = F.RestoreBounds.Size;
            }
        }

        public void Save(string FName)
        {
            SaveSettings(FName);
        }
        /// <summary>
        /// There is no existence check here, so a missing file makes the FileStream in LoadSettings
        /// throw instead of returning null.
        /// </summary>
        public static UniversalFormSettings Load(string FName)
        {
            return (UniversalFormSettings)LoadSettings(FName, typeof(UniversalFormSettings));
        }

        #endregion
    }
}
