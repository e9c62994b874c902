// Stand-in for an Entity Framework 6 provider for PostgreSQL, which no registry here serves.
// EF's own SQL Server generator writes the SQL; its quoting is turned into PostgreSQL's and the
// command runs through Npgsql. LIKE becomes ILIKE, so text matches without regard to case, as
// SQL Server does by default.
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;
using System.Text.RegularExpressions;
using Npgsql;

namespace NpgsqlEF6
{
    public class NpgsqlServices : DbProviderServices
    {
        public static readonly NpgsqlServices Instance = new NpgsqlServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand sql = SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            string texto = Regex.Replace(sql.CommandText, @"\[([^\]]*)\]", "\"$1\"");
            texto = Regex.Replace(texto, @"(?<![\w""])N'", "'");
            texto = Regex.Replace(texto, @"\bLIKE\b", "ILIKE");
            var comando = new NpgsqlCommand(texto);
            foreach (DbParameter p in sql.Parameters)
                comando.Parameters.Add(new NpgsqlParameter(p.ParameterName, p.DbType));
            return CreateCommandDefinition(comando);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }
    }
}
