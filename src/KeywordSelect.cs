/*
 * Shows a fixed list of localized keywords as check boxes and, when the button is clicked,
 * collects the checked ones into a public list and closes. The caller reads that list after the
 * form closes. It stays null if the form was closed without the button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace photostand
{
	public partial class KeywordSelect : Form
	{
		public List<string> checkedKeywords;
		/// <summary>
		/// The list box items are added from this array in this order, so a checked index maps
		/// straight back to its string through indexToString.
		/// </summary>
		String[] keywordString = {
			photostand.Properties.Resources.k_Landscape,
			photostand.Properties.Resources.k_City,
			photostand.Properties.Resources.k_Cosmos,
			photostand.Properties.Resources.k_Mountain,
			photostand.Properties.Resources.k_Art,
			photostand.Properties.Resources.k_Nature,
			photostand.Properties.Resources.k_Flower,
			photostand.Properties.Resources.k_Animal,
			photostand.Properties.Resources.k_Pet,
			photostand.Properties.Resources.k_Insect,
			photostand.Properties.Resources.k_Fish,
			photostand.Properties.Resources.k_Bird,
			photostand.Properties.Resources.k_Woman,
			photostand.Properties.Resources.k_Male,
			photostand.Properties.Resources.k_Idol,
			photostand.Properties.Resources.k_Sports,
			photostand.Properties.Resources.k_People,
			photostand.Properties.Resources.k_Vehicle,
			photostand.Properties.Resources.k_Poster,
			photostand.Properties.Resources.k_Object,
			photostand.Properties.Resources.k_Anime,
			photostand.Properties.Resources.k_Design
		};
		
		public KeywordSelect()
		{
			InitializeComponent();
			checkedListBox1.Items.AddRange(keywordString);
			checkedListBox1.CheckOnClick = true;
		}
		
		void button1_Click(object sender, EventArgs e)
		{
			// Built fresh on each click, in ascending order of the checked indices. It is empty if
			// nothing is checked.
			checkedKeywords = new List<string>();
			foreach (int i in checkedListBox1.CheckedIndices)
			{
				checkedKeywords.Add(indexToString(i));
			}
			this.Close();
		}
		
		/// <summary>
		/// Throws IndexOutOfRangeException for an index outside 0 to 21, the range of the array's
		/// 22 entries.
		/// </summary>
		public String indexToString(int idx)
		{
			return keywordString[idx];
		}
	}

}
