using System.Runtime.Serialization;

namespace Cynorix.Dtm.Functions
{
	/// <summary>
	///     UI Function
	/// </summary>
	[DataContract]
	public sealed class UiFunction : ExecutableFunction
	{
		/// <summary>
		/// Optional argument descriptions passed to the UI function; null means none.
		/// </summary>
		[DataMember(IsRequired = false)]
		public CynorixList<FunctionArgumentDescription> Parameters { get; set; }

		/// <summary>
		///     Initializes a new instance of the <see cref="UiFunction" /> class.
		/// </summary>
		public UiFunction()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="UiFunction" /> class.
		/// </summary>
		/// <param name = "functionId">Function Id</param>
		/// <param name = "label"><see cref="FunctionItem.Label" /></param>
		/// <param name = "enabled"><see cref="FunctionItem.Enabled" /></param>
		/// <param name = "hidden"><see cref="FunctionItem.Hidden" /></param>
		public UiFunction(int functionId, string label, bool enabled, bool hidden)
			: base(functionId, label, enabled, hidden)
		{
		}
	}
}
