/*
 * Gives configuration subsets IEditableObject semantics. SubsetEditableObject snapshots a subset
 * on BeginEdit and reroutes its modify callback to a local flag while editing. CancelEdit then
 * restores the snapshot, while EndEdit fires the original callback once if anything changed.
 * SubsetEditableObjectAggregator fans the same calls, and validation, out over several such
 * objects.
 */
using System;
using Enterprise.Common;
using Enterprise.Common.Collections;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Configuration.Editing
{
	sealed class SubsetEditableObject : ISubsetEditableObject
	{
		enum EditingState
		{
			Normal,
			Editing
		}

		bool _modified;
		readonly ISubsetTypeManager _subsetTypeManager;
		readonly IValidator _validator;
		readonly object _subset;
		object _subsetBeforeEditingState;
		Action _suppressedModifyAction;
		/// <summary>
		/// Defaults to Normal, so calling EndEdit or CancelEdit before BeginEdit throws.
		/// </summary>
		EditingState _editingState;

		public SubsetEditableObject(ISubsetTypeManager typeManager, IValidator validator, object subset)
		{
			AdvancedGuard.CheckValuesNotNull(new {typeManager, validator, subset});

			_subset = subset;
			_subsetTypeManager = typeManager;
			_validator = validator;
		}

		void IEditableObject.BeginEdit()
		{
			PerformStateTransaction(EditingState.Normal, () =>
			{
				_modified = false;
				// The clone is the snapshot that CancelEdit copies back; the current callback is
				// kept so it can be reinstalled afterwards.
				_subsetBeforeEditingState = _subsetTypeManager.CloneObject(_subset);
				_suppressedModifyAction = _subsetTypeManager.GetActionOnModify(_subset);
				_subsetTypeManager.SetActionOnModify(_subset, () => _modified = true);
			}, EditingState.Editing);
		}

		void IEditableObject.CancelEdit()
		{
			PerformStateTransaction(EditingState.Editing, () =>
			{
				// Properties are copied back onto the same subset instance while the flag-setting
				// callback is still installed, so any modify notifications this raises do not
				// reach the original callback.
				_subsetTypeManager.ApplyObjectProperties(_subsetBeforeEditingState, _subset);
				_subsetTypeManager.SetActionOnModify(_subset, _suppressedModifyAction);
			}, EditingState.Normal);
		}

		void IEditableObject.EndEdit()
		{
			PerformStateTransaction(EditingState.Editing, () =>
			{
				_subsetTypeManager.SetActionOnModify(_subset, _suppressedModifyAction);
				// Changes made during the edit collapse into one notification: three property sets
				// between BeginEdit and EndEdit set _modified three times but call the original
				// callback once.
				if(_modified && _suppressedModifyAction != null)
				{
					_suppressedModifyAction();
				}
			}, EditingState.Normal);
		}

		public ValidationResults Validate()
		{
			return _validator.Validate(_subset);
		}

		void PerformStateTransaction(EditingState expectedInitialState, Action action, EditingState finalState)
		{
			// The new state is set only after the action completes, so if the action throws, the
			// object stays in its previous state.
			Guard.CheckTrue(_editingState == expectedInitialState, () => new InvalidOperationException("Object not in " + expectedInitialState + " state."));
			action();
			_editingState = finalState;
		}
	}

	public sealed class SubsetEditableObjectAggregator : ISubsetEditableObject
	{
		readonly IEnumerable<ISubsetEditableObject> _subsetEditableObjects;

		public SubsetEditableObjectAggregator(params ISubsetEditableObject[] subsetEditableObjects)
		{
			AdvancedGuard.CheckValuesNotNull(new {subsetEditableObjects});

			_subsetEditableObjects = subsetEditableObjects;
		}

		public void BeginEdit()
		{
			// Calls each item in array order; an exception stops the loop and leaves the later
			// items untouched.
			_subsetEditableObjects.ForEach(item => item.BeginEdit());
		}

		public void EndEdit()
		{
			_subsetEditableObjects.ForEach(item => item.EndEdit());
		}

		public void CancelEdit()
		{
			_subsetEditableObjects.ForEach(item => item.CancelEdit());
		}

		public ValidationResults Validate()
		{
			// Merges every item's results into one collection; with no items the result is empty.
			var result = new ValidationResults();
			result.AddAllResults(_subsetEditableObjects.SelectMany(subsetEditableObject => subsetEditableObject.Validate()));
			return result;
		}
	}
}
