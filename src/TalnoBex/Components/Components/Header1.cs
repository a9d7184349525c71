/*
 * Builds a navigation header that marks one of three entries with the string "current", chosen
 * from ActiveChoice once in OnInitialized.
 */
using Microsoft.AspNetCore.Components;

namespace TalnoBex.Components.Components
{
	public partial class Header1 : ComponentBase
	{
		[Parameter]
		public enuChoice ActiveChoice { get; set; } = enuChoice.Home;

		public enum enuChoice : byte { Home, AboutUs, Privacy, Nothing } ;

		/// <summary>
		/// Slots 0, 1 and 2 map to Home, AboutUs and Privacy; Nothing leaves all three empty.
		/// </summary>
		private string[] actChoice = ["", "", ""];

		protected override void OnInitialized()
		{
			switch (ActiveChoice)
			{
				case enuChoice.Home:
					actChoice[0] = "current";
					break;
				case enuChoice.AboutUs:
					actChoice[1] = "current";
					break;
				case enuChoice.Privacy:
					actChoice[2] = "current";
					break;
				case enuChoice.Nothing:
					break;
				default:
					actChoice[0] = "current";
					break;
			}

		}

	}
}
