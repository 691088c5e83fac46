using System.Collections;

namespace DordaZo
{
	/// <summary>
	/// What an inspector holds to edit any InspectorArray without knowing its item type.
	/// </summary>
	public abstract class InspectorArrayHandler
	{
		public abstract IEnumerable InspectorEnumerable();

		public abstract object InspectorAddImmediate();

		public abstract void InspectorRemoveImmediate(int nIndex);

		public abstract void InspectorAdd();

		public abstract void InspectorRemove(int nIndex);

		public abstract void InspectorUp(int nIndex);

		public abstract void InspectorDown(int nIndex);

		public abstract bool InspectorUpdate();
	}
}
