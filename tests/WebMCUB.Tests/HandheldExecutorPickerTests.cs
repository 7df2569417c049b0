using System.Text.RegularExpressions;
using Xunit;

namespace WebMCUB.Tests
{
	/// <summary>
	/// The handheld task card's executor picker: the dictionary of employees returns the one picked
	/// to the card, which adds them to the task selected.
	/// </summary>
	[Collection("site")]
	public class HandheldExecutorPickerTests
	{
		[Fact]
		public void ExecutorPicked_IsAddedToTheTaskItWasPickedFor()
		{
			Browser pda = Browser.LoggedIn(Browser.Pda);
			string card = pda.Text("pda.DeloEdit.aspx?link=101&docTip=1");
			string dictionary = pda.Text(PageScript.Click(card, "IspAdd()"));
			Match employee = Regex.Match(dictionary, "<a href=\"(javascript:retrow\\('[0-9]+'\\))\">[0-9]+</a></td><td style='text-align:left'>([^<]*)</td>");
			string back = PageScript.Click(dictionary, employee.Groups[1].Value);
			Assert.StartsWith("pda.DeloEdit.aspx?link=101&docTip=1&selPor=1&varn=0&v=", back);

			card = pda.Text(back);
			Match added = Regex.Match(card, "<td>" + Regex.Escape(employee.Groups[2].Value) + "</td><td style='text-align:left'>[^<]*</td><td><a href='(javascript:IspDel\\([0-9]+\\))'>");
			try
			{
				Assert.True(added.Success, card);
			}
			finally
			{
				if (added.Success)
					pda.Text(PageScript.Click(card, added.Groups[1].Value));
			}
		}
	}
}
