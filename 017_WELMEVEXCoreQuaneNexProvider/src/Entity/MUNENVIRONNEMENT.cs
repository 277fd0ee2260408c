/*
 * Holds one record of settings tied to an optional Enterprise, as plain auto-properties with no
 * logic, checks or defaults beyond those of C#. The properties fall into blocks by name prefix
 * (GRFM, GRH, GRT, GCM, GOP, LUDIK, TFP, DETTE, TB, PTI, GEOMATIQUE), and each block begins with a
 * bool _ACTIF flag followed by its strings and nullable ints. Nothing here ties a flag to its
 * block's values, so code that reads a block must check the flag and handle nulls itself.
 */
namespace WELMEVEX.Core.QuaneNex.Provider.Entity
{
    using System;
    
    public partial class MUNENVIRONNEMENT
    {
        /// <summary>
        /// ID and TIMESTAMP are non-nullable, so a new instance holds Guid.Empty and 0 until they
        /// are assigned.
        /// </summary>
        public System.Guid ID { get; set; }
        public long TIMESTAMP { get; set; }
        /// <summary>
        /// Nullable, so a record may have no enterprise at all; it pairs with the Enterprise
        /// property at the end of the class.
        /// </summary>
        public Nullable<System.Guid> ENTERPRISEID { get; set; }
        /// <summary>
        /// Like every bool here, this is false on a new instance, so a fresh record starts with
        /// every block switched off.
        /// </summary>
        public bool GRFM_ACTIF { get; set; }
        public string GRFM_REPERTOIRESERVEUR { get; set; }
        public string GRFM_ENVIRONNEMENT { get; set; }
        /// <summary>
        /// Nullable&lt;int&gt; fields start as null rather than 0, which lets a reader tell "not
        /// set" apart from an explicit zero.
        /// </summary>
        public Nullable<int> GRFM_ETABLISSEMENT { get; set; }
        public string GRFM_SERVEURBD { get; set; }
        public Nullable<int> GRFM_PORTBD { get; set; }
        public string GRFM_USAGERBD { get; set; }
        public string GRFM_MOTPASSEBD { get; set; }
        public string GRFM_INSTANCEBD { get; set; }
        public bool GRH_ACTIF { get; set; }
        /// <summary>
        /// A separate flag from GRH_ACTIF; the class lets both be true, or both false, in any
        /// combination.
        /// </summary>
        public bool GRH_LIKEGRFM { get; set; }
        public string GRH_REPERTOIRESERVEUR { get; set; }
        public string GRH_ENVIRONNEMENT { get; set; }
        public Nullable<int> GRH_ETABLISSEMENT { get; set; }
        public string GRH_SERVEURBD { get; set; }
        public Nullable<int> GRH_PORTBD { get; set; }
        public string GRH_USAGERBD { get; set; }
        public string GRH_MOTPASSEBD { get; set; }
        public string GRH_INSTANCEBD { get; set; }
        public bool GRT_ACTIF { get; set; }
        public string GRT_LETTRELOCALE { get; set; }
        public string GRT_REPERTOIRESERVEUR { get; set; }
        public string GRT_CHEMINU100 { get; set; }
        public string GRT_BASE { get; set; }
        public string GRT_SERVEURBD { get; set; }
        public Nullable<int> GRT_PORTBD { get; set; }
        public string GRT_USAGERBD { get; set; }
        public string GRT_MOTPASSEBD { get; set; }
        public string GRT_INSTANCEBD { get; set; }
        public bool GCM_ACTIF { get; set; }
        /// <summary>
        /// As with GRH_LIKEGRFM, the class does not clear or copy the GCM strings when this flag
        /// changes.
        /// </summary>
        public bool GCM_LIKEGRT { get; set; }
        public string GCM_LETTRELOCALE { get; set; }
        public string GCM_REPERTOIRESERVEUR { get; set; }
        public string GCM_CHEMINU100 { get; set; }
        public string GCM_BASE { get; set; }
        public string GCM_SERVEURBD { get; set; }
        public Nullable<int> GCM_PORTBD { get; set; }
        public string GCM_USAGERBD { get; set; }
        public string GCM_MOTPASSEBD { get; set; }
        public string GCM_INSTANCEBD { get; set; }
        public bool GOP_ACTIF { get; set; }
        /// <summary>
        /// GOP is the only block with a NOMBD field and a TYPEBD string, and its PORTBD comes after
        /// the strings rather than after SERVEURBD.
        /// </summary>
        public bool GOP_UTILISERCONFIGSERVEUR { get; set; }
        public string GOP_TYPEBD { get; set; }
        public string GOP_SERVEURBD { get; set; }
        public string GOP_USAGERBD { get; set; }
        public string GOP_MOTPASSEBD { get; set; }
        public string GOP_NOMBD { get; set; }
        public Nullable<int> GOP_PORTBD { get; set; }
        public string GOP_INSTANCEBD { get; set; }
        /// <summary>
        /// LUDIK and TFP share the same field layout, including TYPESOURCEDONNEES and FICHIERDSN.
        /// </summary>
        public bool LUDIK_ACTIF { get; set; }
        public string LUDIK_ENVIRONNEMENT { get; set; }
        public string LUDIK_TYPESOURCEDONNEES { get; set; }
        public string LUDIK_SOURCEDONNEES { get; set; }
        public string LUDIK_FICHIERDSN { get; set; }
        public string LUDIK_SERVEURBD { get; set; }
        public Nullable<int> LUDIK_PORTBD { get; set; }
        public string LUDIK_USAGERBD { get; set; }
        public string LUDIK_MOTPASSEBD { get; set; }
        public string LUDIK_INSTANCEBD { get; set; }
        public bool TFP_ACTIF { get; set; }
        public string TFP_ENVIRONNEMENT { get; set; }
        public string TFP_TYPESOURCEDONNEES { get; set; }
        public string TFP_SOURCEDONNEES { get; set; }
        public string TFP_FICHIERDSN { get; set; }
        public string TFP_SERVEURBD { get; set; }
        public Nullable<int> TFP_PORTBD { get; set; }
        public string TFP_USAGERBD { get; set; }
        public string TFP_MOTPASSEBD { get; set; }
        public string TFP_INSTANCEBD { get; set; }
        public bool DETTE_ACTIF { get; set; }
        public string DETTE_LETTRELOCALE { get; set; }
        public string DETTE_REPERTOIRESERVEUR { get; set; }
        public string DETTE_CHEMINDYNAPLUS { get; set; }
        public string DETTE_REPERTOIRELOCAL { get; set; }
        public string DETTE_SERVEURBD { get; set; }
        public Nullable<int> DETTE_PORTBD { get; set; }
        public string DETTE_USAGERBD { get; set; }
        public string DETTE_MOTPASSEBD { get; set; }
        public string DETTE_INSTANCEBD { get; set; }
        /// <summary>
        /// The TB block has no nullable int, only a flag and two strings.
        /// </summary>
        public bool TB_ACTIF { get; set; }
        public string TB_URLSERVEUR { get; set; }
        public string TB_NOMSERVEUR { get; set; }
        /// <summary>
        /// PTI holds a single string besides its flag.
        /// </summary>
        public bool PTI_ACTIF { get; set; }
        public string PTI_REPERTOIREEXECUTION { get; set; }
        public bool GEOMATIQUE_ACTIF { get; set; }
        public string GEOMATIQUE_TYPESERVICE { get; set; }
        public string GEOMATIQUE_SERVICEURL { get; set; }
        public string GEOMATIQUE_PARAMS { get; set; }
        /// <summary>
        /// These two strings belong by prefix to the LUDIK and TFP blocks even though they sit
        /// after GEOMATIQUE.
        /// </summary>
        public string LUDIK_REPERTOIRESERVEUR { get; set; }
        public string TFP_REPERTOIRESERVEUR { get; set; }
    
        /// <summary>
        /// Holds the related Enterprise object; the class does not keep it in step with
        /// ENTERPRISEID, so either one can be set without the other.
        /// </summary>
        public virtual Enterprise Enterprise { get; set; }
    }
}
