/*
 * Maps catalog names to per-catalog folders under App_Data/Lucene in the application base
 * directory. It opens each folder as a Lucene file-system directory and creates the folder on
 * first use. The constructor builds the path template once, and both GetIndexDirectory overloads
 * fill it in through GetLuceneDirectoryPath.
 */
using System;
using System.IO;
using System.Threading;
using Lucene.Net.Store;
using Dexter.Search.Lucene.Storage;

namespace Dexter.Search.Lucene.Configuration.OnPremise {

    public class LuceneStorageService : ILuceneStorageService {

        #region Instance Constructor(s)

        public LuceneStorageService() {
            // The final "{0}" segment is a format placeholder, so catalog "posts" yields
            // BaseDirectory\App_Data\Lucene\posts.
            this.baseLuceneFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "Lucene", "{0}");
        }

        #endregion

        #region Instance Method(s)

        public global::Lucene.Net.Store.Directory GetIndexDirectory() {
            return this.GetIndexDirectory("default.catalog");
        }

        public global::Lucene.Net.Store.Directory GetIndexDirectory(string catalog) {
            string luceneFolderPath = this.GetLuceneDirectoryPath(catalog);

            if (!System.IO.Directory.Exists(luceneFolderPath))
                System.IO.Directory.CreateDirectory(luceneFolderPath);

            return FSDirectory.Open(new DirectoryInfo(luceneFolderPath));
        }

        #endregion

        #region Private Method(s)

        internal string GetLuceneDirectoryPath(string catalog) {

            // Null or empty names use the same default catalog as the parameterless overload.
            if (String.IsNullOrEmpty(catalog))
                catalog = "default.catalog";

            return String.Format(Thread.CurrentThread.CurrentCulture, this.baseLuceneFolder, catalog);
        }

        #endregion

        #region Instance Field(s)

        private readonly string baseLuceneFolder;

        #endregion
    }
}
