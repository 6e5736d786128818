/*
 * Supplies chart colors by index from a fixed palette of 31 colors, wrapping around when the index
 * passes the end.
 */
namespace zentatro
{
	//Lista de cores para os gráficos
	public static class StaticColors
	{
		private static readonly System.Drawing.Color[] colors = new System.Drawing.Color[]
		{
			System.Drawing.Color.Orange, System.Drawing.Color.LimeGreen, System.Drawing.Color.DeepSkyBlue, System.Drawing.Color.DarkViolet, System.Drawing.Color.RosyBrown,
			System.Drawing.Color.Red, System.Drawing.Color.LightSalmon, System.Drawing.Color.Aquamarine, System.Drawing.Color.Olive, System.Drawing.Color.MediumSeaGreen,
			System.Drawing.Color.Lime, System.Drawing.Color.DarkTurquoise, System.Drawing.Color.Navy, System.Drawing.Color.Tan, System.Drawing.Color.Silver, System.Drawing.Color.Blue,
			System.Drawing.Color.Maroon, System.Drawing.Color.Yellow, System.Drawing.Color.Pink, System.Drawing.Color.LightGray, System.Drawing.Color.Sienna, System.Drawing.Color.DarkSlateGray,
			System.Drawing.Color.DarkKhaki, System.Drawing.Color.MediumAquamarine, System.Drawing.Color.LawnGreen, System.Drawing.Color.LightGoldenrodYellow, System.Drawing.Color.Gold,
			System.Drawing.Color.Indigo, System.Drawing.Color.CadetBlue, System.Drawing.Color.SpringGreen, System.Drawing.Color.Cyan
		};

		public static System.Drawing.Color GetColor(int index)
		{
			// The modulo wraps the index, so 31 gives Orange again and 33 gives DeepSkyBlue; a
			// negative index keeps its sign under %, so it throws IndexOutOfRangeException.
			return colors[index % colors.Length];
		}
	}
}
