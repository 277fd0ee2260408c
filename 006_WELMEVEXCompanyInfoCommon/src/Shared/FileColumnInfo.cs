/*
 * Describes one column by its 1-based position, a title, and whether that title came from the file
 * itself. DataTable.GetColumnInfo creates these with letter titles and the flag set to false.
 */
namespace WELMEVEX.CompanyInfo.Common.Shared
{
    public class FileColumnInfo
    {
        #region Members

        private int _Position;
        private string _Title;
        private bool _IsFromFile;

        #endregion

        #region Constructors

        /// <summary>
        /// isFromFile defaults to false; position and title are stored without any check.
        /// </summary>
        public FileColumnInfo(int position, string title, bool isFromFile=false)
        {
            this.Position = position;
            this.Title = title;
            this.IsFromFile = isFromFile;
        }

        #endregion

        #region Properties

        public int Position
        {
            get { return _Position; }
            set { _Position = value; }
        }

        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }
        
        public bool IsFromFile
        {
            get { return _IsFromFile; }
            set { _IsFromFile = value; }
        }

        #endregion
        
        #region Methods

        #endregion
    }
}
