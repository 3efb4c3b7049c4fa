using System.Windows.Forms;
using XMLRoutines;

namespace OBD_PCScanner
{
    public class AppSettings : UniversalFormSettings
    {
        // Chart
        public bool SeriesOxygenVisible = true;
        public bool SeriesRPMVisible = true;
        public bool SeriesECTVisible = true;
        public bool SeriesIATVisible = true;
        public bool SeriesMAPVisible = true;
        public bool SeriesInjTimeVisible = true;
        public bool SeriesCorrCTVisible = true;
        public bool SeriesCorrLTVisible = true;
        public bool SeriesVSSVisible = true;        

        #region Methods

        /// <summary>
        /// Hides the base Save; the file is still written for the runtime type, so all chart
        /// visibility fields are saved too.
        /// </summary>
        public new void Save(string FName)
        {
            SaveSettings(FName);
        }
        /// <summary>
        /// Hides the base Load so callers get AppSettings back; the file must hold an AppSettings
        /// root element or deserializing fails. A missing file gives null.
        /// </summary>
        public new static AppSettings Load(string FName)
        {
            return System.IO.File.Exists(FName) ? (AppSettings)LoadSettings(FName, typeof(AppSettings)) : null;
        }

        #endregion
    }
}
