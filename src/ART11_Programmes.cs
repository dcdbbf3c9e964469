/*
 * Maps a programmes XML document onto plain classes that XmlSerializer fills on read and walks on
 * write. The root ART11_Programmes holds a country code, repeated MonitoringProgramme entries, one
 * FileControl element and four attributes on the root element. Each programme nests Feature
 * entries, which nest Element entries, which nest Criteria entries, and it also lists
 * RelatedIndicator code and name pairs. Every value moves only through property get and set pairs
 * over private backing fields. Nothing here checks content, so empty, missing or unexpected
 * strings pass through as they are.
 */
namespace MSFD_ART11_PDF {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Root of the programmes document: with the root attribute the element is named after the
    /// class and sits in no XML namespace, so a document whose root has another name or a namespace
    /// is not read as this type. IsNullable=false means a null root is never written as an xsi:nil
    /// element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ART11_Programmes {
        
        /// <summary>
        /// Has no XML attribute, so it is read and written as a child element named after the
        /// property, here CountryCode; any text is accepted, with no length or code check.
        /// </summary>
        private string countryCodeField;
        
        /// <summary>
        /// Stays null until set in code or filled by reading repeated MonitoringProgramme elements.
        /// </summary>
        private ART11_ProgrammesMonitoringProgramme[] monitoringProgrammeField;
        
        private ART11_ProgrammesFileControl fileControlField;
        
        private string contactMailField;
        
        private string contactNameField;
        
        private string contactOrganisationField;
        
        /// <summary>
        /// A value type, so it can never be null: if the ReportingDate attribute is absent on read
        /// it keeps DateTime.MinValue, and on write it is always emitted.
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
        /// Items are written as repeated sibling MonitoringProgramme elements directly under the
        /// root, with no wrapper element; for example, three programmes give three adjacent
        /// MonitoringProgramme elements, and a null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MonitoringProgramme")]
        public ART11_ProgrammesMonitoringProgramme[] MonitoringProgramme {
            get {
                return this.monitoringProgrammeField;
            }
            set {
                this.monitoringProgrammeField = value;
            }
        }
        
        /// <summary>
        /// A single child element; when the property is null the element is left out of the output.
        /// </summary>
        public ART11_ProgrammesFileControl FileControl {
            get {
                return this.fileControlField;
            }
            set {
                this.fileControlField = value;
            }
        }
        
        /// <summary>
        /// Written as an attribute on the root element rather than as a child element; a null value
        /// leaves the attribute out.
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
        /// DataType date makes the serializer use the xs:date text form yyyy-MM-dd, so any time of
        /// day set on the property is dropped on write, and a value read back always has midnight
        /// as its time.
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
    /// One monitoring programme: single-valued items are strings and repeatable items are string
    /// arrays, each array item being one repeated element of the same name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ART11_ProgrammesMonitoringProgramme {
        
        private string programmeCodeField;
        
        private string programmeNameField;
        
        private string[] oldProgrammeCodesField;
        
        private string updateTypeField;
        
        private string programmeDescriptionField;
        
        private string[] otherPoliciesConventionsField;
        
        private string[] regionalCooperation_coordinationField;
        
        private string[] regionalCooperation_countriesField;
        
        private string regionalCooperation_implementationField;
        
        private string temporalScopeField;
        
        private string[] spatialScopeField;
        
        private string[] marineReportingUnitField;
        
        private string[] monitoringPurposeField;
        
        private string[] monitoringTypeField;
        
        private string monitoringDetailsField;
        
        private string[] monitoringMethodField;
        
        private string monitoringMethodOtherField;
        
        private string qualityControlField;
        
        private string monitoringFrequencyField;
        
        private string dataManagementField;
        
        private string[] dataAccessField;
        
        private string contactField;
        
        private string referencesField;
        
        private ART11_ProgrammesMonitoringProgrammeFeature[] featureField;
        
        private ART11_ProgrammesMonitoringProgrammeRelatedIndicator[] relatedIndicatorField;
        
        /// <summary>
        /// The plain string properties in this class map to child elements named exactly like the
        /// property, so renaming one changes the XML name it reads and writes.
        /// </summary>
        public string ProgrammeCode {
            get {
                return this.programmeCodeField;
            }
            set {
                this.programmeCodeField = value;
            }
        }
        
        public string ProgrammeName {
            get {
                return this.programmeNameField;
            }
            set {
                this.programmeNameField = value;
            }
        }
        
        /// <summary>
        /// Each code is its own OldProgrammeCodes element; for example, two old codes produce two
        /// sibling OldProgrammeCodes elements, each holding one string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OldProgrammeCodes")]
        public string[] OldProgrammeCodes {
            get {
                return this.oldProgrammeCodesField;
            }
            set {
                this.oldProgrammeCodesField = value;
            }
        }
        
        /// <summary>
        /// Kept as free text; no list of allowed values is enforced here, so any string is read and
        /// written unchanged.
        /// </summary>
        public string UpdateType {
            get {
                return this.updateTypeField;
            }
            set {
                this.updateTypeField = value;
            }
        }
        
        public string ProgrammeDescription {
            get {
                return this.programmeDescriptionField;
            }
            set {
                this.programmeDescriptionField = value;
            }
        }
        
        /// <summary>
        /// The name passed to XmlElement matches the property name, so the XML stays the same only
        /// if this string is kept when the property is renamed.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OtherPoliciesConventions")]
        public string[] OtherPoliciesConventions {
            get {
                return this.otherPoliciesConventionsField;
            }
            set {
                this.otherPoliciesConventionsField = value;
            }
        }
        
        /// <summary>
        /// The underscore is part of the XML element name, so the element must be written as
        /// RegionalCooperation_coordination exactly, with the same case.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("RegionalCooperation_coordination")]
        public string[] RegionalCooperation_coordination {
            get {
                return this.regionalCooperation_coordinationField;
            }
            set {
                this.regionalCooperation_coordinationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RegionalCooperation_countries")]
        public string[] RegionalCooperation_countries {
            get {
                return this.regionalCooperation_countriesField;
            }
            set {
                this.regionalCooperation_countriesField = value;
            }
        }
        
        /// <summary>
        /// Unlike the two RegionalCooperation arrays above, this one is a single element holding
        /// one string.
        /// </summary>
        public string RegionalCooperation_implementation {
            get {
                return this.regionalCooperation_implementationField;
            }
            set {
                this.regionalCooperation_implementationField = value;
            }
        }
        
        public string TemporalScope {
            get {
                return this.temporalScopeField;
            }
            set {
                this.temporalScopeField = value;
            }
        }
        
        /// <summary>
        /// Spatial scope and marine reporting unit values are both repeated elements, so one
        /// programme can list several of each.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SpatialScope")]
        public string[] SpatialScope {
            get {
                return this.spatialScopeField;
            }
            set {
                this.spatialScopeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MarineReportingUnit")]
        public string[] MarineReportingUnit {
            get {
                return this.marineReportingUnitField;
            }
            set {
                this.marineReportingUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MonitoringPurpose")]
        public string[] MonitoringPurpose {
            get {
                return this.monitoringPurposeField;
            }
            set {
                this.monitoringPurposeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MonitoringType")]
        public string[] MonitoringType {
            get {
                return this.monitoringTypeField;
            }
            set {
                this.monitoringTypeField = value;
            }
        }
        
        public string MonitoringDetails {
            get {
                return this.monitoringDetailsField;
            }
            set {
                this.monitoringDetailsField = value;
            }
        }
        
        /// <summary>
        /// The chosen methods are repeated elements, while MonitoringMethodOther below is a
        /// separate single element holding one free-text string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MonitoringMethod")]
        public string[] MonitoringMethod {
            get {
                return this.monitoringMethodField;
            }
            set {
                this.monitoringMethodField = value;
            }
        }
        
        public string MonitoringMethodOther {
            get {
                return this.monitoringMethodOtherField;
            }
            set {
                this.monitoringMethodOtherField = value;
            }
        }
        
        public string QualityControl {
            get {
                return this.qualityControlField;
            }
            set {
                this.qualityControlField = value;
            }
        }
        
        public string MonitoringFrequency {
            get {
                return this.monitoringFrequencyField;
            }
            set {
                this.monitoringFrequencyField = value;
            }
        }
        
        public string DataManagement {
            get {
                return this.dataManagementField;
            }
            set {
                this.dataManagementField = value;
            }
        }
        
        /// <summary>
        /// Repeated DataAccess elements, each read into one array item in the order it appears.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DataAccess")]
        public string[] DataAccess {
            get {
                return this.dataAccessField;
            }
            set {
                this.dataAccessField = value;
            }
        }
        
        public string Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
        
        public string References {
            get {
                return this.referencesField;
            }
            set {
                this.referencesField = value;
            }
        }
        
        /// <summary>
        /// Starts the three-level tree Feature, then Element, then Criteria, where each level is a
        /// repeated element holding an array of the next level.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Feature")]
        public ART11_ProgrammesMonitoringProgrammeFeature[] Feature {
            get {
                return this.featureField;
            }
            set {
                this.featureField = value;
            }
        }
        
        /// <summary>
        /// Each RelatedIndicator element carries its own code and name child elements, read into
        /// one object per element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("RelatedIndicator")]
        public ART11_ProgrammesMonitoringProgrammeRelatedIndicator[] RelatedIndicator {
            get {
                return this.relatedIndicatorField;
            }
            set {
                this.relatedIndicatorField = value;
            }
        }
    }
    
    /// <summary>
    /// Both the wrapper and the text value use the name Feature, so one entry looks like a Feature
    /// element holding a Feature text child followed by zero or more Element children.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ART11_ProgrammesMonitoringProgrammeFeature {
        
        private string featureField;
        
        private ART11_ProgrammesMonitoringProgrammeFeatureElement[] elementField;
        
        public string Feature {
            get {
                return this.featureField;
            }
            set {
                this.featureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Element")]
        public ART11_ProgrammesMonitoringProgrammeFeatureElement[] Element {
            get {
                return this.elementField;
            }
            set {
                this.elementField = value;
            }
        }
    }
    
    /// <summary>
    /// The same nesting pattern one level down: an Element element holds an Element text child
    /// followed by its repeated Criteria children.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ART11_ProgrammesMonitoringProgrammeFeatureElement {
        
        private string elementField;
        
        private ART11_ProgrammesMonitoringProgrammeFeatureElementCriteria[] criteriaField;
        
        public string Element {
            get {
                return this.elementField;
            }
            set {
                this.elementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Criteria")]
        public ART11_ProgrammesMonitoringProgrammeFeatureElementCriteria[] Criteria {
            get {
                return this.criteriaField;
            }
            set {
                this.criteriaField = value;
            }
        }
    }
    
    /// <summary>
    /// One criteria entry: a GEScriteria text element, repeated Parameter elements and an optional
    /// ParameterOther text element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ART11_ProgrammesMonitoringProgrammeFeatureElementCriteria {
        
        private string gEScriteriaField;
        
        private string[] parameterField;
        
        private string parameterOtherField;
        
        /// <summary>
        /// The XML name is GEScriteria with this exact casing, taken from the property; the
        /// lower-case start of the backing field has no effect on the XML.
        /// </summary>
        public string GEScriteria {
            get {
                return this.gEScriteriaField;
            }
            set {
                this.gEScriteriaField = value;
            }
        }
        
        /// <summary>
        /// Each Parameter element becomes one array item; a criteria entry with no Parameter
        /// elements writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Parameter")]
        public string[] Parameter {
            get {
                return this.parameterField;
            }
            set {
                this.parameterField = value;
            }
        }
        
        public string ParameterOther {
            get {
                return this.parameterOtherField;
            }
            set {
                this.parameterOtherField = value;
            }
        }
    }
    
    /// <summary>
    /// A code and name pair, each written as its own child element named after the property,
    /// underscore included.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ART11_ProgrammesMonitoringProgrammeRelatedIndicator {
        
        private string relatedIndicator_codeField;
        
        private string relatedIndicator_nameField;
        
        public string RelatedIndicator_code {
            get {
                return this.relatedIndicator_codeField;
            }
            set {
                this.relatedIndicator_codeField = value;
            }
        }
        
        public string RelatedIndicator_name {
            get {
                return this.relatedIndicator_nameField;
            }
            set {
                this.relatedIndicator_nameField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds one Supersedes text element, typed as string, so its content is read as plain text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ART11_ProgrammesFileControl {
        
        private string supersedesField;
        
        public string Supersedes {
            get {
                return this.supersedesField;
            }
            set {
                this.supersedesField = value;
            }
        }
    }
}
