using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using Utility = zentatro.DataProviders.Utility;

namespace zentatro.DataPages
{
	/// <summary>
	/// Serves a stored photo or file of one torridor record (MediaHandler.aspx?table=tb_torridor&amp;column=TORRIDOR_FOTO&amp;id=5):
	/// the column goes through MediaHandlerHelper into the session, and its content is written back
	/// with the content type of its file name. Only the binary columns and the file path columns
	/// listed below can be asked for; GeneralDataPage gives these columns a file input and links
	/// what they store here.
	/// </summary>
	public class MediaHandlerPage : System.Web.UI.Page
	{
		/// <summary>
		/// "table.column" of each BinaryField column of the Item classes, with the table's key column.
		/// </summary>
		internal static readonly Dictionary<string, string> MediaColumns = new Dictionary<string, string>
		{
			{ "tb_torridor.TORRIDOR_FOTO", "TORRIDOR_ID" },
			{ "tb_colaborador.FOTO", "ID" },
			{ "tb_config.FOTO", "ID" },
			{ "tb_config.GCMP_FOTO", "ID" },
			{ "tb_almoxarifado.ALM_FOTO", "ALM_ID" },
			{ "tb_estoque.ESTOQUE_FOTO", "ESTOQUE_ID" },
			{ "tb_mat_belico.MATBEL_FOTO", "MATBEL_ID" }
		};

		/// <summary>
		/// "table.column" of each column that holds the site path of a file ("~/..."), with the
		/// table's key column: the file itself is served.
		/// </summary>
		internal static readonly Dictionary<string, string> PathColumns = new Dictionary<string, string>
		{
			{ "tb_rel_motomec_foto.MOTOMEC_DOC_FOTO", "MOTOMECFOTO_ID" },
			{ "tb_foto_infocrime.URL", "ID" },
			{ "tb_info_crime.FOTO", "ID" },
			{ "file_proc_disc_prel.URL", "ID_FILE" },
			{ "tb_nota_culpa.NOTA_DOC_FOTO", "NOTA_ID" }
		};

		/// <summary>
		/// An unknown column, a missing record or an empty column answers 404.
		/// </summary>
		protected void Page_Load(object sender, EventArgs e)
		{
			Utility.CheckAuthentication(this, false);
			string Table = Request.QueryString["table"];
			string Column = Request.QueryString["column"];
			string KeyField;
			bool IsPath = PathColumns.TryGetValue(Table + "." + Column, out KeyField);
			if (!IsPath && !MediaColumns.TryGetValue(Table + "." + Column, out KeyField))
			{
				Response.StatusCode = 404;
				return;
			}
			DataTable Rows;
			using (DataAccessObject Dao = Settings.GetDataAccessObject(Databases.Current["torridor"]))
			{
				Rows = Dao.RunSql("SELECT " + Dao.PoeColAspas(Column) + " FROM " + Dao.PoeColAspas(Table) + " WHERE " + Dao.PoeColAspas(KeyField) + " = @Id", new Dictionary<string, object> { { "Id", Request.QueryString["id"] } }).Tables[0];
			}
			object Stored = Rows.Rows.Count > 0 ? Rows.Rows[0][0] : null;
			// A path column serves only the files kept under ~/Arquivos, never the site's own files.
			if (IsPath && Stored is string && !System.IO.Path.GetFullPath(Server.MapPath((string)Stored)).StartsWith(Server.MapPath("~/Arquivos/"), StringComparison.Ordinal))
			{
				Response.StatusCode = 404;
				return;
			}
			MediaHandlerHelper.PrepareMediaHandler(IsPath ? (object)(Stored as string) : Stored as byte[], Column, IsPath, false);
			string Content = Session[Column] as string;
			if (string.IsNullOrEmpty(Content))
			{
				Response.StatusCode = 404;
				return;
			}
			byte[] Bytes = Convert.FromBase64String(Content);
			int ContentStart;
			int ContentLength;
			string FileName;
			if (IsPath)
			{
				ContentStart = 0;
				ContentLength = Bytes.Length;
				FileName = (string)Session[Column + "FileName"];
			}
			else
			{
				MediaHandlerHelper.ParseFileContent(Bytes, out ContentStart, out ContentLength, out FileName);
			}
			Response.Clear();
			Response.ContentType = MimeMapping.GetMimeMapping(FileName.Length > 0 ? FileName : "file");
			Response.OutputStream.Write(Bytes, ContentStart, ContentLength);
			Response.End();
		}
	}
}
