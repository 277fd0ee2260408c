using System;
using System.Xml.Serialization;

namespace WELMEVEX.Accounting.Common.Service.Contract
{
    /// <summary>
    /// Encapsule le format d'une expression
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "expression")]
    public class ExpressionFormat
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        public ExpressionFormat()
        { }

        /// <summary>
        /// Obtient et modifie la version du model d'expression
        /// </summary>
        [XmlElement(ElementName = "version", Type = typeof(ExpressionVersion))]
        public ExpressionVersion Version { get; set; }

        /// <summary>
        /// Obtient et modifie la precision voulu du résultat
        /// </summary>
        [XmlElement(ElementName = "result_precision")]
        public int ResultPrecision { get; set; }

        /// <summary>
        /// Obtient et modifie l'expression
        /// </summary>
        [XmlElement(ElementName = "formula")]
        public string Formula { get; set; }
    }

    /// <summary>
    /// Encapsule la version d'un expression
    /// </summary>
    [Serializable]
    public class ExpressionVersion
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        public ExpressionVersion()
        { }

        /// <summary>
        /// Obtient et modifie le numero de version majeur
        /// </summary>
        [XmlElement(ElementName = "major")]
        public int Major { get; set; }

        /// <summary>
        /// Obtient et modifie le numero de sous version
        /// </summary>
        [XmlElement(ElementName = "minor")]
        public int Minor { get; set; }

    }

}
