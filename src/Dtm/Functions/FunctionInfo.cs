/*
 * Verify walks the function item tree recursively, gathering each executable function's FunctionId
 * into one dictionary shared by every level, so ids must be unique across the whole tree.
 * ApplicationId uniqueness is checked per list only, and a function with an ApplicationId is
 * accepted only in the top list or directly inside a ModuleFunctionGroup. After the walk, a set
 * DefaultFunctionId must match a gathered id.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cynorix.Dtm.Functions
{
	/// <summary>
	///     Functions Information
	/// </summary>
	[KnownType(typeof(FunctionGroup))]
	[KnownType(typeof(UiFunction))]
	[KnownType(typeof(CommandFunction))]
	[KnownType(typeof(DocumentFunction))]
	[KnownType(typeof(ModuleFunctionGroup))]
	[DataContract]
	public sealed class FunctionInfo : CynorixDatatype<FunctionInfo>
	{
		[DataMember(IsRequired = false)]
		public int? DefaultFunctionId { get; set; }

		[DataMember(IsRequired = false)]
		public CynorixList<FunctionItem> FunctionItems { get; set; }

		/// <summary>
		///     Initializes a new instance of the <see cref="FunctionInfo" /> class.
		/// </summary>
		public FunctionInfo()
		{
		}

		/// <summary>
		///     Verifies this instance
		/// </summary>
		/// <exception cref="VerifyException">In case of invalid content</exception>
		public override void Verify()
		{
			base.Verify();
			// Used as a set of seen function ids; the stored values are never read.
			var haveSeen = new Dictionary<int?, int>();
			if (FunctionItems != null)
				VerifyList(FunctionItems, true, haveSeen);
			// With ids {1, 2} gathered, a DefaultFunctionId of 5 throws; if FunctionItems is null,
			// any set default throws.
			if (DefaultFunctionId.HasValue && !haveSeen.ContainsKey(DefaultFunctionId))
				throw new VerifyException("FunctionItem for specified DefaultFunctionId can not be found");
		}

		// Checks the FunctionItem list to not contain duplicated function ids otherwise a verify exception is thrown.
		// In addition, relationships between standard functions and their grouping is verified.
		private static void VerifyList(CynorixList<FunctionItem> functions, bool root, Dictionary<int?, int> functionIds)
		{
			// Created anew per call, so two ModuleFunctionGroups may each hold the same
			// ApplicationId.
			var applicationIds = new Dictionary<ApplicationId?, int>();
			// Items that are neither executable functions nor groups, such as DocumentFunction,
			// are not checked.
			foreach (var function in functions)
				if (function is ExecutableFunction)
				{
					var executableFunction = (ExecutableFunction) function;
					if (executableFunction.ApplicationId != null)
					{
						// The flag is false only for items of a plain FunctionGroup.
						if (!root)
							throw new VerifyException("FunctionItem " + executableFunction.Label +
							                          " is a standard function with an ApplicationId. It shall not be added to a FunctionGroup.");
						if (applicationIds.ContainsKey(executableFunction.ApplicationId))
							throw new VerifyException("Duplicated ApplicationId found in FunctionItem " +
							                          executableFunction.Label);
						applicationIds.Add(executableFunction.ApplicationId, default(int));
					}

					// Because the set is shared through recursion, an id repeated in any nested
					// group also throws.
					if (functionIds.ContainsKey(executableFunction.FunctionId))
						throw new VerifyException("Duplicated FunctionId found in FunctionItem " +
						                          executableFunction.Label);
					functionIds.Add(executableFunction.FunctionId, default(int));
				}
				else if (function is FunctionGroup)
				{
					var functionGroup = (FunctionGroup) function;
					// ModuleFunctionGroup derives from FunctionGroup, so it is told apart here and
					// its list is treated like the top list.
					if (functionGroup is ModuleFunctionGroup)
						VerifyList(functionGroup.FunctionItems, true, functionIds);
					else
						VerifyList(functionGroup.FunctionItems, false, functionIds);
				}
		}
	}
}
