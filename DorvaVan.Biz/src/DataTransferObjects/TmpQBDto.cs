/*
 * Holds four string values, each exposed through a property that just reads or writes its private
 * backing field.
 */
namespace DorvaVan.Biz.DataTransferObjects
{
    public class TmpQBDto
    {
        /// <summary>
        /// These fields are touched only through their properties; any value, null included, is
        /// stored as given, with no trimming or checks.
        /// </summary>
        private string FullNameField;

        private string ListIDField;

        private string SSNField;

        private string SynchornizedField;

        public string FullName
        {
            get
            {
                return this.FullNameField;
            }
            set
            {
                this.FullNameField = value;
            }
        }

        public string ListID
        {
            get
            {
                return this.ListIDField;
            }
            set
            {
                this.ListIDField = value;
            }
        }

        public string SSN
        {
            get
            {
                return this.SSNField;
            }
            set
            {
                this.SSNField = value;
            }
        }

        /// <summary>
        /// Holds a string rather than a boolean, so any text or null can be stored here.
        /// </summary>
        public string Synchornized
        {
            get
            {
                return this.SynchornizedField;
            }
            set
            {
                this.SynchornizedField = value;
            }
        }
    }
}
