/*
 * Declares the "dexter/lucene" configuration section with six optional attributes, each of which
 * falls back to its DefaultValue when omitted from the config file.
 */
using System.Configuration;

namespace Dexter.Search.Lucene.Configuration.OnPremise {

    public class LuceneConfigurationSection : ConfigurationSection {

        /// <summary>
        /// Boost defaults are relative weights: tags 4.0, title 2.0 and body 1.0.
        /// </summary>
        [ConfigurationProperty("titleBoost", IsRequired = false, DefaultValue = 2.0f)]
        public float TitleBoost {
            // The base indexer returns object, so each getter casts to the property's declared
            // type.
            get { return (float)this["titleBoost"]; }
            set { this["titleBoost"] = value; }
        }

        [ConfigurationProperty("tagsBoost", IsRequired = false, DefaultValue = 4.0f)]
        public float TagsBoost {
            get { return (float)this["tagsBoost"]; }
            set { this["tagsBoost"] = value; }
        }

        [ConfigurationProperty("bodyBoost", IsRequired = false, DefaultValue = 1.0f)]
        public float BodyBoost {
            get { return (float)this["bodyBoost"]; }
            set { this["bodyBoost"] = value; }
        }

        /// <summary>
        /// The frequency thresholds are integers, defaulting to 5 for document frequency and 2 for
        /// term frequency.
        /// </summary>
        [ConfigurationProperty("minimumDocumentFrequency", IsRequired = false, DefaultValue = 5)]
        public int MinimumDocumentFrequency {
            get { return (int)this["minimumDocumentFrequency"]; }
            set { this["minimumDocumentFrequency"] = value; }
        }

        [ConfigurationProperty("minimumTermFrequency", IsRequired = false, DefaultValue = 2)]
        public int MinimumTermFrequency {
            get { return (int)this["minimumTermFrequency"]; }
            set { this["minimumTermFrequency"] = value; }
        }

        /// <summary>
        /// The score cutoff defaults to 0.1.
        /// </summary>
        [ConfigurationProperty("minimumScore", IsRequired = false, DefaultValue = 0.1f)]
        public float MinimumScore {
            get { return (float)this["minimumScore"]; }
            set { this["minimumScore"] = value; }
        }
    }
}
