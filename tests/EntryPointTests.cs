using System;
using System.Linq;
using Xunit;

/// <summary>
/// The jobs outside the page providers, on the running site: the talão report and the media
/// handler.
/// </summary>
public class EntryPointTests
{
	/// <summary>
	/// The report lists the talões that start on or after DATAINI and end by DATAFIM.
	/// </summary>
	[Fact]
	public void TalaoReportShowsTheTaloesOfTheRange()
	{
		string Tag = Guid.NewGuid().ToString("N").Substring(0, 10);
		string[][] Taloes =
		{
			new[] { "2031-03-02 08:00", "2031-03-02 09:00", Tag + "in1" },
			new[] { "2031-03-30 08:00", "2031-03-30 09:00", Tag + "in2" },
			new[] { "2031-02-27 08:00", "2031-02-27 09:00", Tag + "before" },
			new[] { "2031-04-01 08:00", "2031-04-01 09:00", Tag + "after" }
		};
		foreach (string[] Talao in Taloes)
			Db.Scalar("INSERT INTO tb_taloes (TAL_DATA, TAL_DATA_FIM, TAL_NAT_INICIO) VALUES (@p0, @p1, @p2)", Talao[0], Talao[1], Talao[2]);
		SiteClient Client = SiteClient.SignedIn();
		Client.Open("Pages/Relat_rio_Talao.aspx?DATAINI=01/03/2031&DATAFIM=31/03/2031");
		Assert.Equal(new[] { Tag + "in1", Tag + "in2" }, Taloes.Select(t => t[2]).Where(t => Client.Html.Contains(">" + t + "<")));
	}

	[Fact]
	public void StoredPhotoIsServedByteForByte()
	{
		byte[] Photo = new byte[3000];
		new Random().NextBytes(Photo);
		byte[] Stored = Photo.Concat(System.Text.Encoding.ASCII.GetBytes("|foto.jpg")).ToArray();
		long Guard = Convert.ToInt64(Db.Scalar("INSERT INTO tb_torridor (TORRIDOR_NOME, TORRIDOR_RE_MATRICULA, TORRIDOR_RG, TORRIDOR_CPF, TORRIDOR_FOTO) VALUES ('Guarda Foto', 1, 'RG', 'CPF', @p0)", Stored));
		SiteClient Client = SiteClient.SignedIn();
		Assert.Equal(Photo, Client.Download("MediaHandler.aspx?table=tb_torridor&column=TORRIDOR_FOTO&id=" + Guard));
	}
}
