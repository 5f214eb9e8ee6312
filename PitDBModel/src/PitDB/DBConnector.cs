using System;
using System.IO;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Cfg.MappingSchema;
using NHibernate.Dialect;
using NHibernate.Mapping.ByCode;
using NHibernate.Tool.hbm2ddl;
using PitDB.Model;

namespace PitDB
{
    /// <summary>
    /// Holds one static configuration shared by the whole process; Init must run before NewSession
    /// returns a session.
    /// </summary>
    public class DBConnector
    {
        /// <summary>
        /// Stays null until Init succeeds, which is what makes NewSession return null instead of
        /// throwing.
        /// </summary>
        private static Configuration configuration = null;

        /// <summary>
        /// Built from configuration by the first NewSession after Init and shared by the later
        /// sessions; Init closes it when it replaces the configuration.
        /// </summary>
        private static ISessionFactory factory = null;

        /// <summary>
        /// check whether the database file exists
        /// </summary>
        public static bool DbExist(string db_path)
        {
            return File.Exists(db_path);
        }

        /// <summary>
        /// init configuration and mappings
        /// </summary>
        public static void Init(string db_path)
        {
            // Checked first so a missing file fails here with the path in the message, before any
            // mapping work is done.
            if (!File.Exists(db_path))
                throw new Exception("Brak pliku bazy danych [" + db_path + "]");

            // Only the classes added below are compiled into the mapping; an entity class not
            // added here is unknown to NHibernate.
            var mapper = new ConventionModelMapper();
            mapper.AddMapping<AdresyMap>();
            mapper.AddMapping<PitMap>();
            mapper.AddMapping<CalcitemMap>();
            mapper.AddMapping<CountrycodeMap>();
            mapper.AddMapping<DarowiznyonlineMap>();
            mapper.AddMapping<DatabaseinfoMap>();
            mapper.AddMapping<DeklaracjeMap>();
            mapper.AddMapping<DzialysprMap>();
            mapper.AddMapping<InneulgionlineMap>();
            mapper.AddMapping<KrajeMap>();
            mapper.AddMapping<KursywalutMap>();
            mapper.AddMapping<OnlinefilesMap>();
            mapper.AddMapping<PodatnicyMap>();
            mapper.AddMapping<StawkidietMap>();
            mapper.AddMapping<UlgadziecionlineMap>();
            mapper.AddMapping<UrzedyskarboweMap>();
            mapper.AddMapping<WojewodztwaMap>();
            mapper.AddMapping<ZestawyMap>();
            mapper.AddMapping<ZestawyonlineMap>();
            HbmMapping mapping = mapper.CompileMappingForAllExplicitlyAddedEntities();

            // Each call replaces the previous configuration, so calling Init again switches all
            // later sessions to the new file.
            if (factory != null)
                factory.Dispose();
            factory = null;
            configuration = new Configuration();
            configuration.DataBaseIntegration(c =>
            {
                c.Dialect<SQLiteDialect>();
                c.ConnectionString = string.Format("Data Source={0}; Version=3;", db_path);
            });
            configuration.AddMapping(mapping);
        }

        private static void BuildSchema(Configuration config)
        {
            // Drops and recreates every mapped table, so running it on an existing file discards
            // its data.
            new SchemaExport(config).Create(true, true);
        }

        /// <summary>
        /// open new session
        /// </summary>
        public static ISession NewSession()
        {
            // Builds the session factory at the first call after Init; later calls reuse it.
            if (configuration != null)
                return (factory ?? (factory = configuration.BuildSessionFactory())).OpenSession();
            else
                return null;
        }
    }
}
