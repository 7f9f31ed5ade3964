/*
 * Read-only settings: three float field boosts, two integer frequency minimums and a float minimum
 * score.
 */
namespace Dexter.Search.Lucene.Configuration {

    public interface ILuceneConfiguration {

        float TitleBoost { get; }

        float TagsBoost { get; }

        float BodyBoost { get; }

        int MinimumDocumentFrequency { get; }

        int MinimumTermFrequency { get; }

        float MinimumScore { get; }
    }
}
