/*
 * Hands out a Lucene index directory, either the default one or one for a named catalog.
 */
namespace Dexter.Search.Lucene.Storage {

    public interface ILuceneStorageService {

        global::Lucene.Net.Store.Directory GetIndexDirectory();

        global::Lucene.Net.Store.Directory GetIndexDirectory(string catalog);
    }
}
