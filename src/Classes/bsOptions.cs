/*
 * Holds the application's settings as a root object with a general section and a licence section,
 * all marked for DataContract serialization. The root constructor creates both sections and then
 * calls InitialiseOptions, which recreates any null section and points each section's
 * ParentOptions back at the root. A DataContract deserializer builds objects without running
 * constructors or field initializers, so InitialiseOptions must be called again on a loaded root.
 * Members missing from stored data then read as false, 0 or null, not as initializer values such
 * as true, 2000 or 4.
 */
#region -------------------------------------------- NameSpaces -------------------------------------------- 
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using SybeFen.Classes.Helpers;
#endregion

namespace SybeFen.Classes
{
    /// <summary>
    /// A class to hold the entire SybeFen Options.
    /// </summary>
    [DataContractAttribute()]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    class bsOptions
    {
        /// <summary>
        /// This field has no DataMember, so it is left out of serialized data and reads 0 after
        /// deserialization.
        /// </summary>
        private int m_intActiveEdition;

        /// <summary>
        /// Only the two section fields carry DataMember here. ParentOptions in each section does
        /// not, so the back-reference is not stored and has to be restored by InitialiseOptions
        /// after loading.
        /// </summary>
        [DataMemberAttribute()]
        private bsOptionsGeneral m_objOptionsGeneral;
        [DataMemberAttribute()]
        private bsOptionsLicence m_objOptionsLicence;

        public bsOptionsGeneral General
        {
            get { return m_objOptionsGeneral; }
            // Accepts null. A later InitialiseOptions call replaces a null section with a fresh
            // one that has its field defaults.
            set { m_objOptionsGeneral = value; }
        }
        public bsOptionsLicence Licence
        {
            get { return m_objOptionsLicence; }
            // A section assigned here keeps whatever ParentOptions it already had until
            // InitialiseOptions runs.
            set { m_objOptionsLicence = value; }
        }
        public int ActiveEdition
        {
            get { return m_intActiveEdition; }
            set { m_intActiveEdition = value; }
        }

        public bsOptions()
        {
            m_objOptionsGeneral = new bsOptionsGeneral();
            m_objOptionsLicence = new bsOptionsLicence();

            // Both sections already exist at this point, so this call only sets the ParentOptions
            // links.
            InitialiseOptions();
        }

        /// <summary>
        /// Existing sections are kept and only their ParentOptions is reassigned, so calling this
        /// after deserialization restores the links without losing loaded values.
        /// </summary>
        public void InitialiseOptions()
        {
            try
            {
                if (m_objOptionsGeneral == null)
                {
                    m_objOptionsGeneral = new bsOptionsGeneral();
                }
                if (m_objOptionsLicence == null)
                {
                    m_objOptionsLicence = new bsOptionsLicence();
                }

                m_objOptionsGeneral.ParentOptions = this;
                m_objOptionsLicence.ParentOptions = this;

                
            }
            catch (Exception exc)
            {
                // The exception is logged and not rethrown, so the caller continues with whatever
                // state had been reached.
                bsErrorHelper.LogError(exc);
            }
        }
    }
    //-------------------------------------------------------------------------------------------


    #region General Options
    [DataContractAttribute()]
    class bsOptionsGeneral
    {
        /// <summary>
        /// Holds the properties for all General options.
        /// </summary>
        #region class bsOptionsGeneral
            #region Data Members
            private bsOptions m_objParentOptions;


            /// <summary>
            /// Serialized member names are taken from these field names, so renaming a field stops
            /// previously saved values from loading into it. This matters for
            /// m_General_Advanced_ScanBatchSizeAuto, whose property is named
            /// Advanced_ScanBatchAutoSize.
            /// </summary>
            [DataMemberAttribute()]
            private bool m_General_Scanning_CalcDirectorySize;
            [DataMemberAttribute()]
            private bool m_General_Scanning_LogScanExceptions = true;
            [DataMemberAttribute()]
            private bool m_General_Scanning_LogFileOperations = true;
            [DataMemberAttribute()]
            private bool m_General_Save_OpenFileAfterExport = true;
    
            [DataMemberAttribute()]
            private bool m_General_Advanced_ScanBatchSizeAuto = true;
            [DataMemberAttribute()]
            private int m_General_Advanced_ScanBatchSize = 2000;
            [DataMemberAttribute()]
            private int m_General_Advanced_ScanThreadCount = 4;
            [DataMemberAttribute()]
            private bool m_Layout_FeaturesGrid_AutoSize = true;
            [DataMemberAttribute()]
            private bool m_Layout_FeaturesGrid_GroupBy = true;
            [DataMemberAttribute()]
            private bool m_Layout_FeaturesGrid_AutoFilter = true;
            /// <summary>
            /// This field and m_General_Scanning_CalcDirectorySize have no initializer, so both
            /// start false even on normal construction.
            /// </summary>
            [DataMemberAttribute()]
            private bool m_Layout_FeaturesGrid_FindPanel;

            #endregion

			#region Constructors
			public bsOptionsGeneral()
			{
            }
			#endregion

			#region Properties
			public bsOptions ParentOptions
            {
                get { return m_objParentOptions; } 
                set { m_objParentOptions = value; }
            }

            public bool Scanning_CalcDirectorySize
            {
                get { return m_General_Scanning_CalcDirectorySize; }
                set { m_General_Scanning_CalcDirectorySize = value; }
            }

            public bool Scanning_LogScanExceptions
            {
                get { return m_General_Scanning_LogScanExceptions; }
                set { m_General_Scanning_LogScanExceptions = value; }
            }

            public bool Scanning_LogFileOperations
            {
                get { return m_General_Scanning_LogFileOperations; }
                set { m_General_Scanning_LogFileOperations = value; }
            }

            public bool Save_OpenFileAfterExport
            {
                get { return m_General_Save_OpenFileAfterExport; }
                set { m_General_Save_OpenFileAfterExport = value; }
            }

            public bool Advanced_ScanBatchAutoSize
            {
                get { return m_General_Advanced_ScanBatchSizeAuto; }
                set { m_General_Advanced_ScanBatchSizeAuto = value; }
            }

            public int Advanced_ScanBatchSize
            {
                get { return m_General_Advanced_ScanBatchSize; }
                set { m_General_Advanced_ScanBatchSize = value; }
            }

            public int Advanced_ScanThreadCount
            {
                get { return m_General_Advanced_ScanThreadCount; }
                set { m_General_Advanced_ScanThreadCount = value; }
            }

            public bool Layout_FeaturesGrid_AutoSize
            {
                get { return m_Layout_FeaturesGrid_AutoSize; }
                set { m_Layout_FeaturesGrid_AutoSize = value; }
            }

            public bool Layout_FeaturesGrid_GroupBy
            {
                get { return m_Layout_FeaturesGrid_GroupBy; }
                set { m_Layout_FeaturesGrid_GroupBy = value; }
            }

            public bool Layout_FeaturesGrid_AutoFilter
            {
                get { return m_Layout_FeaturesGrid_AutoFilter; }
                set { m_Layout_FeaturesGrid_AutoFilter = value; }
            }

            public bool Layout_FeaturesGrid_FindPanel
            {
                get { return m_Layout_FeaturesGrid_FindPanel; }
                set { m_Layout_FeaturesGrid_FindPanel = value; }
            }
            #endregion

        #endregion
    }
    //-------------------------------------------------------------------------------------------
	#endregion

    #region License Options
    [DataContractAttribute()]
    class bsOptionsLicence
    {
        /// <summary>
        /// Holds the properties for all Licence options.
        /// </summary>
        #region class bsOptionsLicence
            #region Data Members
            private bsOptions m_objParentOptions;

            /// <summary>
            /// Both fields start empty on construction. After deserialization a missing member is
            /// null instead, and the ActivationDate getter treats null the same as empty.
            /// </summary>
            [DataMemberAttribute()]
            private string m_Licence_Key = string.Empty;
            [DataMemberAttribute()]
            private string m_Licence_ActivationDate = string.Empty;
            #endregion

            #region Constructors
            public bsOptionsLicence()
            {
            }
            #endregion

            #region Properties
            public bsOptions ParentOptions
            {
                get { return m_objParentOptions; }
                set { m_objParentOptions = value; }
            }

            public string Licence_Key
            {
                get { return m_Licence_Key; }
                set { m_Licence_Key = value; }
            }

            public string Licence_ActivationDate
            {
                get {

                    // The getter never returns null or empty, because both read as the literal
                    // "n/a". Reading the value and writing it back therefore stores "n/a" itself,
                    // which is no longer empty.
                    if(!string.IsNullOrEmpty(m_Licence_ActivationDate))
                    {
                        return m_Licence_ActivationDate;

                    }
                    else
                    {
                        return "n/a";
                    }

                }
                // Stores the value as given, including null; only the getter substitutes "n/a".
                set { m_Licence_ActivationDate = value; }
            }
            #endregion

        #endregion
    }
    //-------------------------------------------------------------------------------------------
	#endregion
}
