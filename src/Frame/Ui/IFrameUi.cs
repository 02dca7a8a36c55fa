using System;

namespace Cynorix.Frame.Ui {

	/// <summary>
	/// User interface services the frame offers to a driver: message boxes and progress displays.
	/// </summary>
	public interface IFrameUi {

		MessageBoxResult ShowMessageBox( String text, String caption, MessageBoxButton button, MessageBoxImage image );

		IProgressUi OpenProgressUi( String title, CancelEventHandler cancelEventHandler );
	}
}
