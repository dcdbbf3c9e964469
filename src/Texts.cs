/*
 * Loads a JSON translation table once, in the constructor, and maps codes to display labels in one
 * of five languages. The constructor reads `./Texts/texts.json` and deserializes it into a
 * Translations object that every lookup reads. Each get method searches one array of that object
 * for the first entry whose Code equals the given code. It then picks the field that matches a
 * full language name and falls back to the English field when that field is null or empty. When no
 * entry matches, or anything inside the lookup throws, the code itself is returned unchanged, so
 * callers always get some string to print unless the matched entry's EN field is null.
 */
using Newtonsoft.Json;
using System.IO;
using System.Linq;

namespace MSFD_ART11_PDF
{
    /// <summary>
    /// Each instance rereads and reparses the file in its constructor, so sharing one instance
    /// avoids repeating that work for every lookup.
    /// </summary>
    public class Texts
    {
        /// <summary>
        /// Assigned only by the constructor and never reloaded, so edits to the file after
        /// construction are not seen. If the JSON text is the literal null, this field stays null
        /// and every lookup throws inside its try and returns the code.
        /// </summary>
        Translations oTranslations;

        /// <summary>
        /// The relative path is resolved against the process's current working directory, not the
        /// assembly's folder. A missing file or malformed JSON throws out of the constructor,
        /// unlike lookups, which swallow their errors.
        /// </summary>
        public Texts()
        {
            // The using block closes the file as soon as the text has been read, before
            // deserialization runs.
            using (StreamReader r = new StreamReader("./Texts/texts.json"))
            {
                string json = r.ReadToEnd();
                // Newtonsoft matches JSON keys to property names case-insensitively by default.
                // Any top-level key that is absent leaves its array null, and the lookup for that
                // array then fails inside its try and returns the code.
                oTranslations = JsonConvert.DeserializeObject<Translations>(json);
            }
        }

        /// <summary>
        /// Resolves a code from the Texts array. Example: an entry with EN "Sea" and NL "" asked
        /// for "Dutch" picks "", which is empty, so "Sea" is returned. Asked for "Spanish", no case
        /// matches, result keeps the EN value, and "Sea" is returned. If the entry's EN is itself
        /// null, an empty or unknown translation returns null rather than the code.
        /// </summary>
        public string getText(string code, string language)
        {
            try
            {
                // This empty value never reaches the return, because result is overwritten from EN
                // before the switch.
                string result = string.Empty;
                // Matching is ordinal and case-sensitive, and with duplicate codes only the first
                // entry in file order is used. A null code matches only an entry whose Code is
                // null.
                Text text = this.oTranslations.Texts.FirstOrDefault(o => o.Code == code);

                // An unknown code is echoed back, so the output shows the raw code instead of
                // failing.
                if (text == null)
                    return code;

                // The chained assignment gives result and the fallback the same starting value, so
                // a language with no case still yields English.
                string result_default = result = text.EN;

                // Language names are full English words and are compared case-sensitively. For
                // example, "german" matches no case and so gets the English text.
                switch (language)
                {
                    // This case reassigns the value result already holds, so it changes nothing
                    // and only makes the supported list explicit.
                    case "English":
                        result = text.EN;
                        break;
                    case "Dutch":
                        result = text.NL;
                        break;
                    case "French":
                        result = text.FR;
                        break;
                    case "German":
                        result = text.DE;
                        break;
                    case "Portuguese":
                        result = text.PT;
                        break;
                }



                // Treats null and "" alike, so a blank translation in the JSON falls back to
                // English.
                return string.IsNullOrEmpty(result) ? result_default : result;
            }
            catch
            {
                // The bare catch also covers a null Texts array or a null oTranslations, returning
                // the input code in every failure case.
                return code;
            }
        }

        /// <summary>
        /// Same lookup and fallback as getText, but over the Elements array, which is filled from
        /// the JSON key Elements.
        /// </summary>
        public string getElement(string code, string language)
        {
            try
            {
                string result = string.Empty;
                Element text = this.oTranslations.Elements.FirstOrDefault(o => o.Code == code);

                if (text == null)
                    return code;

                string result_default = result = text.EN;

                switch (language)
                {
                    case "English":
                        result = text.EN;
                        break;
                    case "Dutch":
                        result = text.NL;
                        break;
                    case "French":
                        result = text.FR;
                        break;
                    case "German":
                        result = text.DE;
                        break;
                    case "Portuguese":
                        result = text.PT;
                        break;
                }

                // An empty NL, FR, DE or PT value for an element falls back to its EN value here.
                return string.IsNullOrEmpty(result) ? result_default : result;
            }
            catch
            {
                return code;
            }
        }

        /// <summary>
        /// Looks up country labels in Countries, with the same rules: first match wins, English is
        /// the fallback, and the code is returned on a miss or an error.
        /// </summary>
        public string getCountry(string code, string language)
        {
            try
            {
                string result = string.Empty;
                Country text = this.oTranslations.Countries.FirstOrDefault(o => o.Code == code);

                if (text == null)
                    return code;

                string result_default = result = text.EN;

                switch (language)
                {
                    case "English":
                        result = text.EN;
                        break;
                    case "Dutch":
                        result = text.NL;
                        break;
                    case "French":
                        result = text.FR;
                        break;
                    case "German":
                        result = text.DE;
                        break;
                    case "Portuguese":
                        result = text.PT;
                        break;
                }

                // If both the chosen field and EN are empty, the empty value from EN is returned,
                // not the country code.
                return string.IsNullOrEmpty(result) ? result_default : result;
            }
            catch
            {
                return code;
            }
        }

        /// <summary>
        /// Resolves codes against GESComponents. The JSON key must spell that name, ignoring case,
        /// for this array to be filled.
        /// </summary>
        public string getGESComponent(string code, string language)
        {
            try
            {
                string result = string.Empty;
                Gescomponent text = this.oTranslations.GESComponents.FirstOrDefault(o => o.Code == code);

                if (text == null)
                    return code;

                string result_default = result = text.EN;

                switch (language)
                {
                    case "English":
                        result = text.EN;
                        break;
                    case "Dutch":
                        result = text.NL;
                        break;
                    case "French":
                        result = text.FR;
                        break;
                    case "German":
                        result = text.DE;
                        break;
                    case "Portuguese":
                        result = text.PT;
                        break;
                }

                return string.IsNullOrEmpty(result) ? result_default : result;
            }
            catch
            {
                return code;
            }
        }

        /// <summary>
        /// Resolves feature codes from Features, following the same switch and fallback as the
        /// other lookups.
        /// </summary>
        public string getFeature(string code, string language)
        {
            try
            {
                string result = string.Empty;
                Feature text = this.oTranslations.Features.FirstOrDefault(o => o.Code == code);

                if (text == null)
                    return code;

                string result_default = result = text.EN;

                switch (language)
                {
                    case "English":
                        result = text.EN;
                        break;
                    case "Dutch":
                        result = text.NL;
                        break;
                    case "French":
                        result = text.FR;
                        break;
                    case "German":
                        result = text.DE;
                        break;
                    case "Portuguese":
                        result = text.PT;
                        break;
                }

                return string.IsNullOrEmpty(result) ? result_default : result;
            }
            catch
            {
                return code;
            }
        }

        /// <summary>
        /// Resolves parameter codes from Parameters. A missing Parameters key in the JSON makes
        /// every call here return its input code.
        /// </summary>
        public string getParameter(string code, string language)
        {
            try
            {
                string result = string.Empty;
                Parameter text = this.oTranslations.Parameters.FirstOrDefault(o => o.Code == code);

                if (text == null)
                    return code;

                string result_default = result = text.EN;

                switch (language)
                {
                    case "English":
                        result = text.EN;
                        break;
                    case "Dutch":
                        result = text.NL;
                        break;
                    case "French":
                        result = text.FR;
                        break;
                    case "German":
                        result = text.DE;
                        break;
                    case "Portuguese":
                        result = text.PT;
                        break;
                }

                return string.IsNullOrEmpty(result) ? result_default : result;
            }
            catch
            {
                return code;
            }
        }

        /// <summary>
        /// Resolves codes from MonitoringPurposes, with the same first-match and English-fallback
        /// rules.
        /// </summary>
        public string getMonitoringPurpose(string code, string language)
        {
            try
            {
                string result = string.Empty;
                Monitoringpurpose text = this.oTranslations.MonitoringPurposes.FirstOrDefault(o => o.Code == code);

                if (text == null)
                    return code;

                string result_default = result = text.EN;

                switch (language)
                {
                    case "English":
                        result = text.EN;
                        break;
                    case "Dutch":
                        result = text.NL;
                        break;
                    case "French":
                        result = text.FR;
                        break;
                    case "German":
                        result = text.DE;
                        break;
                    case "Portuguese":
                        result = text.PT;
                        break;
                }

                return string.IsNullOrEmpty(result) ? result_default : result;
            }
            catch
            {
                return code;
            }
        }

        /// <summary>
        /// Resolves codes from MonitoringMethods. Behaviour for unknown languages and blank
        /// translations matches getText.
        /// </summary>
        public string getMonitoringMethod(string code, string language)
        {
            try
            {
                string result = string.Empty;
                Monitoringmethod text = this.oTranslations.MonitoringMethods.FirstOrDefault(o => o.Code == code);

                if (text == null)
                    return code;

                string result_default = result = text.EN;

                switch (language)
                {
                    case "English":
                        result = text.EN;
                        break;
                    case "Dutch":
                        result = text.NL;
                        break;
                    case "French":
                        result = text.FR;
                        break;
                    case "German":
                        result = text.DE;
                        break;
                    case "Portuguese":
                        result = text.PT;
                        break;
                }

                return string.IsNullOrEmpty(result) ? result_default : result;
            }
            catch
            {
                return code;
            }
        }

        /// <summary>
        /// Resolves codes from DirectiveConventions, returning the code unchanged when no entry has
        /// an exactly equal Code.
        /// </summary>
        public string getDirectiveConvention(string code, string language)
        {
            try
            {
                string result = string.Empty;
                Directiveconvention text = this.oTranslations.DirectiveConventions.FirstOrDefault(o => o.Code == code);

                if (text == null)
                    return code;

                string result_default = result = text.EN;

                switch (language)
                {
                    case "English":
                        result = text.EN;
                        break;
                    case "Dutch":
                        result = text.NL;
                        break;
                    case "French":
                        result = text.FR;
                        break;
                    case "German":
                        result = text.DE;
                        break;
                    case "Portuguese":
                        result = text.PT;
                        break;
                }

                return string.IsNullOrEmpty(result) ? result_default : result;
            }
            catch
            {
                return code;
            }
        }

        /// <summary>
        /// Resolves codes from Coverages with the shared switch over five language names.
        /// </summary>
        public string getCoverage(string code, string language)
        {
            try
            {
                string result = string.Empty;
                Coverage text = this.oTranslations.Coverages.FirstOrDefault(o => o.Code == code);

                if (text == null)
                    return code;

                string result_default = result = text.EN;

                switch (language)
                {
                    case "English":
                        result = text.EN;
                        break;
                    case "Dutch":
                        result = text.NL;
                        break;
                    case "French":
                        result = text.FR;
                        break;
                    case "German":
                        result = text.DE;
                        break;
                    case "Portuguese":
                        result = text.PT;
                        break;
                }

                return string.IsNullOrEmpty(result) ? result_default : result;
            }
            catch
            {
                return code;
            }
        }

        /// <summary>
        /// Resolves codes from Frequencies. For example, a Portuguese request with an empty PT
        /// value returns EN.
        /// </summary>
        public string getFrequency(string code, string language)
        {
            try
            {
                string result = string.Empty;
                Frequency text = this.oTranslations.Frequencies.FirstOrDefault(o => o.Code == code);

                if (text == null)
                    return code;

                string result_default = result = text.EN;

                switch (language)
                {
                    case "English":
                        result = text.EN;
                        break;
                    case "Dutch":
                        result = text.NL;
                        break;
                    case "French":
                        result = text.FR;
                        break;
                    case "German":
                        result = text.DE;
                        break;
                    case "Portuguese":
                        result = text.PT;
                        break;
                }

                return string.IsNullOrEmpty(result) ? result_default : result;
            }
            catch
            {
                return code;
            }
        }

        /// <summary>
        /// Resolves codes from SpatialScopes, following the same lookup pattern as the other
        /// methods.
        /// </summary>
        public string getSpatialScope(string code, string language)
        {
            try
            {
                string result = string.Empty;
                Spatialscope text = this.oTranslations.SpatialScopes.FirstOrDefault(o => o.Code == code);

                if (text == null)
                    return code;

                string result_default = result = text.EN;

                switch (language)
                {
                    case "English":
                        result = text.EN;
                        break;
                    case "Dutch":
                        result = text.NL;
                        break;
                    case "French":
                        result = text.FR;
                        break;
                    case "German":
                        result = text.DE;
                        break;
                    case "Portuguese":
                        result = text.PT;
                        break;
                }

                return string.IsNullOrEmpty(result) ? result_default : result;
            }
            catch
            {
                return code;
            }
        }

        /// <summary>
        /// Resolves codes from MonitoringTypes. Each call scans the array linearly, so the cost
        /// grows with the number of entries.
        /// </summary>
        public string getMonitoringType(string code, string language)
        {
            try
            {
                string result = string.Empty;
                Monitoringtype text = this.oTranslations.MonitoringTypes.FirstOrDefault(o => o.Code == code);

                if (text == null)
                    return code;

                string result_default = result = text.EN;

                switch (language)
                {
                    case "English":
                        result = text.EN;
                        break;
                    case "Dutch":
                        result = text.NL;
                        break;
                    case "French":
                        result = text.FR;
                        break;
                    case "German":
                        result = text.DE;
                        break;
                    case "Portuguese":
                        result = text.PT;
                        break;
                }

                return string.IsNullOrEmpty(result) ? result_default : result;
            }
            catch
            {
                return code;
            }
        }

        /// <summary>
        /// Resolves codes from RegionalCooperation_coordinations, whose JSON key must carry the
        /// underscore to bind.
        /// </summary>
        public string getRegionalCooperation_coordination(string code, string language)
        {
            try
            {
                string result = string.Empty;
                RegionalCooperation_coordination text = this.oTranslations.RegionalCooperation_coordinations.FirstOrDefault(o => o.Code == code);

                if (text == null)
                    return code;

                string result_default = result = text.EN;

                switch (language)
                {
                    case "English":
                        result = text.EN;
                        break;
                    case "Dutch":
                        result = text.NL;
                        break;
                    case "French":
                        result = text.FR;
                        break;
                    case "German":
                        result = text.DE;
                        break;
                    case "Portuguese":
                        result = text.PT;
                        break;
                }

                return string.IsNullOrEmpty(result) ? result_default : result;
            }
            catch
            {
                return code;
            }
        }

        /// <summary>
        /// Resolves codes from RegionalCooperation_implementations, the last of the lookups that
        /// all share this pattern.
        /// </summary>
        public string getRegionalCooperation_implementation(string code, string language)
        {
            try
            {
                string result = string.Empty;
                RegionalCooperation_implementation text = this.oTranslations.RegionalCooperation_implementations.FirstOrDefault(o => o.Code == code);

                if (text == null)
                    return code;

                string result_default = result = text.EN;

                switch (language)
                {
                    case "English":
                        result = text.EN;
                        break;
                    case "Dutch":
                        result = text.NL;
                        break;
                    case "French":
                        result = text.FR;
                        break;
                    case "German":
                        result = text.DE;
                        break;
                    case "Portuguese":
                        result = text.PT;
                        break;
                }

                return string.IsNullOrEmpty(result) ? result_default : result;
            }
            catch
            {
                return code;
            }
        }

        /// <summary>
        /// Mirrors the top-level JSON object, with one array per category. Each get method reads
        /// exactly one of these arrays.
        /// </summary>
        private class Translations
        {
            /// <summary>
            /// Backs getText. Every property in this class binds by name to a JSON key, and a key
            /// that is absent leaves the array null.
            /// </summary>
            public Text[] Texts { get; set; }
            public Element[] Elements { get; set; }
            public Country[] Countries { get; set; }
            public Gescomponent[] GESComponents { get; set; }
            public Feature[] Features { get; set; }
            public Parameter[] Parameters { get; set; }
            public Monitoringpurpose[] MonitoringPurposes { get; set; }
            public Monitoringmethod[] MonitoringMethods { get; set; }
            public Directiveconvention[] DirectiveConventions { get; set; }
            public Coverage[] Coverages { get; set; }
            public Frequency[] Frequencies { get; set; }
            public Spatialscope[] SpatialScopes { get; set; }
            public Monitoringtype[] MonitoringTypes { get; set; }
            public RegionalCooperation_coordination[] RegionalCooperation_coordinations { get; set; }
            public RegionalCooperation_implementation[] RegionalCooperation_implementations { get; set; }
        }

        /// <summary>
        /// Entry shape shared by every category: Code is the lookup key, and EN doubles as the
        /// fallback for the other four languages. JSON fields not listed here are ignored by
        /// default.
        /// </summary>
        public class Text
        {
            public string Code { get; set; }
            public string EN { get; set; }
            public string NL { get; set; }
            public string FR { get; set; }
            public string DE { get; set; }
            public string PT { get; set; }
        }

        /// <summary>
        /// Element entry, read by getElement.
        /// </summary>
        public class Element
        {
            public string Code { get; set; }
            public string EN { get; set; }
            public string NL { get; set; }
            public string FR { get; set; }
            public string DE { get; set; }
            public string PT { get; set; }
        }

        /// <summary>
        /// Country entry, read by getCountry.
        /// </summary>
        public class Country
        {
            public string Code { get; set; }
            public string EN { get; set; }
            public string NL { get; set; }
            public string FR { get; set; }
            public string DE { get; set; }
            public string PT { get; set; }
        }

        /// <summary>
        /// GES component entry, read by getGESComponent.
        /// </summary>
        public class Gescomponent
        {
            public string Code { get; set; }
            public string EN { get; set; }
            public string NL { get; set; }
            public string FR { get; set; }
            public string DE { get; set; }
            public string PT { get; set; }
        }

        /// <summary>
        /// Feature entry, read by getFeature.
        /// </summary>
        public class Feature
        {
            public string Code { get; set; }
            public string EN { get; set; }
            public string NL { get; set; }
            public string FR { get; set; }
            public string DE { get; set; }
            public string PT { get; set; }
        }

        /// <summary>
        /// Parameter entry, read by getParameter.
        /// </summary>
        public class Parameter
        {
            public string Code { get; set; }
            public string EN { get; set; }
            public string NL { get; set; }
            public string FR { get; set; }
            public string DE { get; set; }
            public string PT { get; set; }
        }

        /// <summary>
        /// Monitoring purpose entry, read by getMonitoringPurpose.
        /// </summary>
        public class Monitoringpurpose
        {
            public string Code { get; set; }
            public string EN { get; set; }
            public string NL { get; set; }
            public string FR { get; set; }
            public string DE { get; set; }
            public string PT { get; set; }
        }

        /// <summary>
        /// Monitoring method entry, read by getMonitoringMethod.
        /// </summary>
        public class Monitoringmethod
        {
            public string Code { get; set; }
            public string EN { get; set; }
            public string NL { get; set; }
            public string FR { get; set; }
            public string DE { get; set; }
            public string PT { get; set; }
        }

        /// <summary>
        /// Directive or convention entry, read by getDirectiveConvention.
        /// </summary>
        public class Directiveconvention
        {
            public string Code { get; set; }
            public string EN { get; set; }
            public string NL { get; set; }
            public string FR { get; set; }
            public string DE { get; set; }
            public string PT { get; set; }
        }

        /// <summary>
        /// Coverage entry, read by getCoverage.
        /// </summary>
        public class Coverage
        {
            public string Code { get; set; }
            public string EN { get; set; }
            public string NL { get; set; }
            public string FR { get; set; }
            public string DE { get; set; }
            public string PT { get; set; }
        }

        /// <summary>
        /// Frequency entry, read by getFrequency.
        /// </summary>
        public class Frequency
        {
            public string Code { get; set; }
            public string EN { get; set; }
            public string NL { get; set; }
            public string FR { get; set; }
            public string DE { get; set; }
            public string PT { get; set; }
        }

        /// <summary>
        /// Spatial scope entry, read by getSpatialScope.
        /// </summary>
        public class Spatialscope
        {
            public string Code { get; set; }
            public string EN { get; set; }
            public string NL { get; set; }
            public string FR { get; set; }
            public string DE { get; set; }
            public string PT { get; set; }
        }

        /// <summary>
        /// Monitoring type entry, read by getMonitoringType.
        /// </summary>
        public class Monitoringtype
        {
            public string Code { get; set; }
            public string EN { get; set; }
            public string NL { get; set; }
            public string FR { get; set; }
            public string DE { get; set; }
            public string PT { get; set; }
        }

        /// <summary>
        /// Regional coordination entry, read by getRegionalCooperation_coordination.
        /// </summary>
        public class RegionalCooperation_coordination
        {
            public string Code { get; set; }
            public string EN { get; set; }
            public string NL { get; set; }
            public string FR { get; set; }
            public string DE { get; set; }
            public string PT { get; set; }
        }

        /// <summary>
        /// Regional implementation entry, read by getRegionalCooperation_implementation. Like every
        /// entry type, its fields are plain settable properties that Newtonsoft fills.
        /// </summary>
        public class RegionalCooperation_implementation
        {
            public string Code { get; set; }
            public string EN { get; set; }
            public string NL { get; set; }
            public string FR { get; set; }
            public string DE { get; set; }
            public string PT { get; set; }
        }
    }
}
