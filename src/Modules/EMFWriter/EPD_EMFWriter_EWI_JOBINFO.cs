namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.EMFWriter
{
    using System;
    using static Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common.WIN32API;
    using System.Security.Permissions;

    /// <summary>
    /// Edit JobInfo class is base class. Only member variable and initializing.
    /// </summary>
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class EPD_EMFWriter_EWI_JOBINFO_1
    {
        #region Initialize Member valiable

        /// <summary>
        /// Page count
        /// </summary>
        private uint dwPageCount;

        /// <summary>
        /// Job completion status
        /// </summary>
        private EPD_EOJ_Status dwStatusCode;

        /// <summary>
        /// Job error code
        /// </summary>
        private EPD_EOJ_ErrCode dwErrorCode;

        /// <summary>
        /// The name of job folder
        /// </summary>
        private string szJobFolder;

        /// <summary>
        /// JOB identifier
        /// </summary>
        private uint dwJobID;

        /// <summary>
        /// Submitted time
        /// </summary>
        private SYSTEMTIME stSubmittedTime;

        #endregion Initialize Member valiable

        #region Property

        /// <summary>
        /// Get or Set PageCount property.
        /// </summary>
        public uint PageCount
        {
            get
            {
                return(this.dwPageCount);
            }
            set
            {
                this.dwPageCount = value;
            }
        }

        /// <summary>
        /// Get or Set Job completion status
        /// </summary>
        public EPD_EOJ_Status StatusCode
        {
            get
            {
                return(this.dwStatusCode);
            }
            set
            {
                this.dwStatusCode = value;
            }
        }

        /// <summary>
        /// Get or Set Job error code
        /// </summary>
        public EPD_EOJ_ErrCode ErrorCode
        {
            get
            {
                return(this.dwErrorCode);
            }
            set
            {
                this.dwErrorCode = value;
            }
        }

        /// <summary>
        /// Get or Set JobFolder property
        /// </summary>
        public string JobFolder
        {
            get
            {
                return(this.szJobFolder);
            }
            set
            {
                this.szJobFolder = value;
            }
        }
        
        /// <summary>
        /// Get or Set JOB identifier
        /// </summary>
        public uint JobID
        {
            get
            {
                return(this.dwJobID);
            }
            set
            {
                this.dwJobID = value;
            }
        }

        /// <summary>
        /// Get or Set SubmittedTime property
        /// </summary>
        public SYSTEMTIME SubmittedTime
        {
            get
            {
                return(this.stSubmittedTime);
            }
            set
            {
                this.stSubmittedTime = value;
            }
        }

        #endregion Property

        /// <summary>
        /// Constructor. All member valiable is initial value.
        /// </summary>
        public EPD_EMFWriter_EWI_JOBINFO_1()
        {
            // A new instance fails isValid() because the job ID starts at 0; a caller must set the
            // ID and the folder before the job counts as valid.
            this.dwPageCount = 0;                                           // Page count. initial value is 0.
            this.dwStatusCode = EPD_EOJ_Status.EWIJOB_STATUS_SUCCESSED;     // Job completion status. initial value is EWIJOB_STATUS_SUCCESSED(0)
            this.dwErrorCode = EPD_EOJ_ErrCode.EWIJOB_ERROR_SUCCESS;        // Job error code. initial value is EWIJOB_ERROR_SUCCESS(0)
            this.szJobFolder = String.Empty;                                // The name of job folder. initial value is Empty String.
            this.dwJobID = 0;                                               // JOB identifier. initial value is 0.
            this.stSubmittedTime = new SYSTEMTIME();                        // Submitted time. initial value is new SYSTEMTIME().
        }

        /// <summary>
        /// Is it a valid JobInfo?
        /// </summary>
        /// <returns>is valid</returns>
        public bool isValid()
        {
            // The result stays false unless both checks pass: a nonzero job ID and a folder name
            // that differs from String.Empty.
            bool bResult = false;

            // Validate the JOB identifier and the name of job folder 
            if ((this.dwJobID != 0) && (String.Compare(this.szJobFolder, String.Empty) != 0))
            {
                bResult = true;
            }
            return(bResult);
        }
    }

    /// <summary>
    /// Adds copying on top of the base class: a copy constructor, and SetData for overwriting an
    /// existing instance.
    /// </summary>
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    public class EPD_EMFWriter_EWI_JOBINFO : EPD_EMFWriter_EWI_JOBINFO_1
    {
        #region Constructor

        /// <summary>
        /// default constructor
        /// </summary>
        public EPD_EMFWriter_EWI_JOBINFO()
            : base()
        {
        }


        /// <summary>construct 
        /// EPD_EMFWriter_EWI_JOBINFO_1
        /// 
        /// </summary>
        /// <param name="jobinfo1"></param>
        public EPD_EMFWriter_EWI_JOBINFO (
            EPD_EMFWriter_EWI_JOBINFO_1 jobinfo1)
        {
            // The implicit base() call has already set every field to its default, and the copy
            // then overwrites all of them. A null source throws here, unlike SetData.
            if (jobinfo1 != null)
            {
                this.readjobinfo1(jobinfo1);
            }
            else
            {
                throw new System.ArgumentNullException ();
            }
        }
        #endregion Cunstructor

        #region set member variable

        /// <summary>
        /// set member variable from EPD_EMFWriter_EWI_JOBINFO
        /// </summary>
        /// <param name="jobinfo">copy from </param>
        public void SetData(
            EPD_EMFWriter_EWI_JOBINFO jobinfo)
        {
            // A null argument leaves this instance unchanged, because readjobinfo1 ignores null.
            this.readjobinfo1(jobinfo);
        }

        /// <summary>
        /// set member variable from EPD_EMFWriter_EWI_JOBINFO_1
        /// </summary>
        /// <param name="jobinfo1"></param>
        private void readjobinfo1(
            EPD_EMFWriter_EWI_JOBINFO_1 jobinfo1)
        {
            // A null source is skipped silently; only the constructor turns null into an
            // exception.
            if (jobinfo1 != null)
            {
                // Fields are copied one by one through the properties. A field added to the base
                // class has to be added here too, or copies keep its default value.
                this.PageCount = jobinfo1.PageCount;
                this.StatusCode = jobinfo1.StatusCode;
                this.ErrorCode = jobinfo1.ErrorCode;
                this.JobFolder = jobinfo1.JobFolder;
                this.JobID = jobinfo1.JobID;
                this.SubmittedTime = jobinfo1.SubmittedTime;
            }
        }
        #endregion set member variable
    }
}
