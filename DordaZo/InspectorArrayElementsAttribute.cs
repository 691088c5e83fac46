using UnityEngine;

namespace DordaZo
{
	/// <summary>
	/// Marks the field that holds an InspectorArray's items.
	/// </summary>
	public class InspectorArrayElementsAttribute : PropertyAttribute
	{
	}
}
