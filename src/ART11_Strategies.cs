/*
 * Maps a strategies XML document onto plain classes for XmlSerializer, in the same way as the
 * programmes classes. The root ART11_Strategies carries a country code, a FileControl element and
 * the same four root attributes, plus repeated Metadata entries. Each Metadata entry holds
 * authority and organisation lists, consultation text and repeated MonitoringStrategy entries, and
 * each strategy lists related measures as code and name pairs. Links to programmes are plain
 * strings in MonitoringProgrammes, and nothing here checks them against any programme code.
 */
namespace MSFD_ART11_PDF {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The root element is named after this class, in no namespace, and a null root is not written
    /// as xsi:nil.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ART11_Strategies {
        
        private string countryCodeField;
        
        private ART11_StrategiesMetadata[] metadataField;
        
        private ART11_StrategiesFileControl fileControlField;
        
        private string contactMailField;
        
        private string contactNameField;
        
        private string contactOrganisationField;
        
        /// <summary>
        /// Never null, so it stays DateTime.MinValue when the attribute is missing on read and is
        /// always written.
        /// </summary>
        private System.DateTime reportingDateField;
        
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        /// <summary>
        /// Written as repeated Metadata elements directly under the root, with no wrapper element;
        /// a null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Metadata")]
        public ART11_StrategiesMetadata[] Metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        /// <summary>
        /// A single child element, left out on write when null.
        /// </summary>
        public ART11_StrategiesFileControl FileControl {
            get {
                return this.fileControlField;
            }
            set {
                this.fileControlField = value;
            }
        }
        
        /// <summary>
        /// These three contact values are attributes of the root element, and each one is omitted
        /// when it is null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContactMail {
            get {
                return this.contactMailField;
            }
            set {
                this.contactMailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContactName {
            get {
                return this.contactNameField;
            }
            set {
                this.contactNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContactOrganisation {
            get {
                return this.contactOrganisationField;
            }
            set {
                this.contactOrganisationField = value;
            }
        }
        
        /// <summary>
        /// Read and written in the xs:date form yyyy-MM-dd, so the time of day is lost on a round
        /// trip.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ReportingDate {
            get {
                return this.reportingDateField;
            }
            set {
                this.reportingDateField = value;
            }
        }
    }
    
    /// <summary>
    /// One metadata block: list values are repeated elements and the remaining values are single
    /// text elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ART11_StrategiesMetadata {
        
        private string[] responsibleCompetentAuthorityField;
        
        private string[] responsibleOrganisationsField;
        
        private string relationshipToCAField;
        
        private string publicConsultationDatesField;
        
        private string publicConsultationSiteField;
        
        private string regionalCooperationField;
        
        private ART11_StrategiesMetadataMonitoringStrategy[] monitoringStrategyField;
        
        /// <summary>
        /// Each authority is its own ResponsibleCompetentAuthority element, kept in document order
        /// in the array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ResponsibleCompetentAuthority")]
        public string[] ResponsibleCompetentAuthority {
            get {
                return this.responsibleCompetentAuthorityField;
            }
            set {
                this.responsibleCompetentAuthorityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ResponsibleOrganisations")]
        public string[] ResponsibleOrganisations {
            get {
                return this.responsibleOrganisationsField;
            }
            set {
                this.responsibleOrganisationsField = value;
            }
        }
        
        /// <summary>
        /// The XML element name is RelationshipToCA, taken from the property name with this casing.
        /// </summary>
        public string RelationshipToCA {
            get {
                return this.relationshipToCAField;
            }
            set {
                this.relationshipToCAField = value;
            }
        }
        
        /// <summary>
        /// Kept as raw text rather than a date, so no date format is parsed or checked; whatever
        /// string is present is kept unchanged.
        /// </summary>
        public string PublicConsultationDates {
            get {
                return this.publicConsultationDatesField;
            }
            set {
                this.publicConsultationDatesField = value;
            }
        }
        
        public string PublicConsultationSite {
            get {
                return this.publicConsultationSiteField;
            }
            set {
                this.publicConsultationSiteField = value;
            }
        }
        
        public string RegionalCooperation {
            get {
                return this.regionalCooperationField;
            }
            set {
                this.regionalCooperationField = value;
            }
        }
        
        /// <summary>
        /// Each MonitoringStrategy element becomes one array item, so one metadata block can hold
        /// several strategies.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MonitoringStrategy")]
        public ART11_StrategiesMetadataMonitoringStrategy[] MonitoringStrategy {
            get {
                return this.monitoringStrategyField;
            }
            set {
                this.monitoringStrategyField = value;
            }
        }
    }
    
    /// <summary>
    /// One strategy entry: text about the strategy, its coverage and its gaps, plus lists of
    /// targets, programme references and measures.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ART11_StrategiesMetadataMonitoringStrategy {
        
        private string descriptorField;
        
        private string monitoringStrategyDescriptionField;
        
        private string[] relatedTargetsField;
        
        private string coverage_GEScriteriaField;
        
        private string coverage_TargetsField;
        
        private string coverage_MeasuresField;
        
        private string gaps_PlansField;
        
        private string[] monitoringProgrammesField;
        
        private ART11_StrategiesMetadataMonitoringStrategyRelatedMeasures[] relatedMeasuresField;
        
        public string Descriptor {
            get {
                return this.descriptorField;
            }
            set {
                this.descriptorField = value;
            }
        }
        
        public string MonitoringStrategyDescription {
            get {
                return this.monitoringStrategyDescriptionField;
            }
            set {
                this.monitoringStrategyDescriptionField = value;
            }
        }
        
        /// <summary>
        /// Each target is a separate RelatedTargets element holding one string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("RelatedTargets")]
        public string[] RelatedTargets {
            get {
                return this.relatedTargetsField;
            }
            set {
                this.relatedTargetsField = value;
            }
        }
        
        /// <summary>
        /// The three coverage values are single text elements whose names keep the underscore, for
        /// example Coverage_GEScriteria.
        /// </summary>
        public string Coverage_GEScriteria {
            get {
                return this.coverage_GEScriteriaField;
            }
            set {
                this.coverage_GEScriteriaField = value;
            }
        }
        
        public string Coverage_Targets {
            get {
                return this.coverage_TargetsField;
            }
            set {
                this.coverage_TargetsField = value;
            }
        }
        
        public string Coverage_Measures {
            get {
                return this.coverage_MeasuresField;
            }
            set {
                this.coverage_MeasuresField = value;
            }
        }
        
        public string Gaps_Plans {
            get {
                return this.gaps_PlansField;
            }
            set {
                this.gaps_PlansField = value;
            }
        }
        
        /// <summary>
        /// Programme references are kept as plain strings; nothing in these classes resolves them
        /// to ART11_ProgrammesMonitoringProgramme objects.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MonitoringProgrammes")]
        public string[] MonitoringProgrammes {
            get {
                return this.monitoringProgrammesField;
            }
            set {
                this.monitoringProgrammesField = value;
            }
        }
        
        /// <summary>
        /// Each RelatedMeasures element holds one code and name pair and is read into one object.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("RelatedMeasures")]
        public ART11_StrategiesMetadataMonitoringStrategyRelatedMeasures[] RelatedMeasures {
            get {
                return this.relatedMeasuresField;
            }
            set {
                this.relatedMeasuresField = value;
            }
        }
    }
    
    /// <summary>
    /// A code and name pair written as the child elements RelatedMeasure_code and
    /// RelatedMeasure_name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ART11_StrategiesMetadataMonitoringStrategyRelatedMeasures {
        
        private string relatedMeasure_codeField;
        
        private string relatedMeasure_nameField;
        
        public string RelatedMeasure_code {
            get {
                return this.relatedMeasure_codeField;
            }
            set {
                this.relatedMeasure_codeField = value;
            }
        }
        
        public string RelatedMeasure_name {
            get {
                return this.relatedMeasure_nameField;
            }
            set {
                this.relatedMeasure_nameField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds the Supersedes element, typed as object, unlike the string-typed Supersedes in the
    /// programmes FileControl.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ART11_StrategiesFileControl {
        
        private object supersedesField;
        
        /// <summary>
        /// Because the type is object, XmlSerializer reads an element that has no xsi:type as an
        /// XmlNode array of its content rather than as a string, and it writes a string value with
        /// an xsi:type attribute, so callers must check the runtime type before using it.
        /// </summary>
        public object Supersedes {
            get {
                return this.supersedesField;
            }
            set {
                this.supersedesField = value;
            }
        }
    }
}
