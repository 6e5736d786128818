/*
 * Text-matching modes for an on-demand combo box. Contains is 0, EndsWith is 1 and StartsWith is
 * 2.
 */
namespace zentatro
{
    public enum GComboBoxOnDemandStyle
    {
		Contains = 0,
		EndsWith,
		StartsWith,
    }
}
