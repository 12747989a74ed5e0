using FenvoMex.HelpWindow.ToolTipModlessWindow;
using FenvoMex.TreeListViewControl.TreeListViewCustom;
using Ac.WpfControls;
using Microsoft.Xaml.Behaviors.Media;

namespace FenvoMex.Wpf.Preload
{
	/// <summary>
	/// Предварительная инициализация сборок
	/// </summary>
	//В проекте FenvoMex.Wpf.Extensions невозможно создать ссылку на проект Wpf.Preload, т.к. возникает цикл.
	//Поэтому класс вынесен в отдельный проект, выполняются ссылки в обратную сторону
	public static class Preloader
	{
		/// <summary>
		/// Загрузка сборок
		/// </summary>
		public static void Load()
		{
			//Создаем заведомо пустые объекты, чтобы загрузилась сборка

			new FenvoMex.Wpf.Extensions.WpfStylesPreload();
			// Each constructor call exists only so the runtime loads the assembly that defines the
			// type; the object is discarded, so removing a line stops that library from being
			// loaded here.
			new FenvoMex.Wpf.Styles.WpfStylesPreload();
			new FenvoMex.Wpf.Controls.Preload();
			new FenvoMex.Wpf.Common.Preload();
			// IntegerUpDown, TextChangedBehavior and HelpItem stand in for their libraries.
			new IntegerUpDown();
			new TextChangedBehavior();
			new HelpItem();

			//На случай, если библиотеки попросят обфускацию, чтобы не удалили эти строки
			new PlaySoundAction();
		}
	}

}
