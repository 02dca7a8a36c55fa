/*
 * Declares a disposable receiver of progress updates and a parameterless delegate that returns a
 * Boolean.
 */
using System;

namespace Cynorix.Frame.Ui {

	public delegate Boolean CancelEventHandler();

	public interface IProgressUi : IDisposable {

		void UpdateProgress( ProgressInfo progressInfo );
	}
}
