/*
 * Exposes the Lucene search tuning values from the "dexter/lucene" configuration section as
 * read-only properties. The section is loaded once, in the static constructor, and shared by every
 * instance, and each property forwards to it.
 */
using System.Configuration;

namespace Dexter.Search.Lucene.Configuration.OnPremise {

    public class LuceneConfiguration : ILuceneConfiguration {

        #region Static Ctor

        static LuceneConfiguration() {
            // When the section is missing or of another type, a fresh section is used, so every
            // property returns its declared default.
            section = ConfigurationManager.GetSection("dexter/lucene") as LuceneConfigurationSection ?? new LuceneConfigurationSection();
        }

        #endregion

        #region Instance Property(ies)

        public float TitleBoost {
            get {
                return section.TitleBoost;
            }
        }

        public float TagsBoost {
            get {
                return section.TagsBoost;
            }
        }

        public float BodyBoost {
            get {
                return section.BodyBoost;
            }
        }

        public int MinimumDocumentFrequency {
            get {
                return section.MinimumDocumentFrequency;
            }
        }

        public int MinimumTermFrequency {
            get {
                return section.MinimumTermFrequency;
            }
        }

        public float MinimumScore {
            get {
                return section.MinimumScore;
            }
        }

        #endregion

        #region Static Field(s)

        private static readonly LuceneConfigurationSection section;

        #endregion
    }
}
