/*
 * Tests InspectorArray through its handler methods: immediate adds and removes change the items at
 * once, while add, remove, up and down are queued and applied in call order only by
 * InspectorUpdate, which reports whether anything changed.
 */
using System.Collections.Generic;
using System.Linq;
using DordaZo;
using Xunit;

public class InspectorArrayTests
{
	[Fact]
	public void ImmediateEditsApplyAtOnce()
	{
		InspectorArray<List<int>> items = new InspectorArray<List<int>>();
		InspectorArrayHandler handler = items;
		object first = handler.InspectorAddImmediate(), second = handler.InspectorAddImmediate(), third = handler.InspectorAddImmediate();
		Assert.Same(second, items[1]);
		handler.InspectorRemoveImmediate(1);
		Assert.Equal(new[] { first, third }, handler.InspectorEnumerable().Cast<object>());
	}

	[Fact]
	public void QueuedEditsApplyOnUpdateInOrder()
	{
		InspectorArray<int> items = new InspectorArray<int> { array = new[] { 1, 2, 3, 4, 5 } };
		items.InspectorRemove(0);
		items.InspectorUp(1);
		items.InspectorDown(2);
		items.InspectorAdd();
		Assert.Equal(new[] { 1, 2, 3, 4, 5 }, items);
		Assert.True(items.InspectorUpdate());
		// Removing index 0 gives 2 3 4 5, moving index 1 up gives 3 2 4 5, moving index 2 down
		// gives 3 2 5 4, and the add appends a default 0.
		Assert.Equal(new[] { 3, 2, 5, 4, 0 }, items);
		Assert.False(items.InspectorUpdate());
	}

	[Fact]
	public void RefusedMovesChangeNothingThenOrLater()
	{
		InspectorArray<int> items = new InspectorArray<int> { array = new[] { 1, 2 } };
		// Moving the first item up or the last item down is refused, so the update reports no
		// change.
		items.InspectorUp(0);
		items.InspectorDown(1);
		Assert.False(items.InspectorUpdate());
		items.InspectorAdd();
		Assert.True(items.InspectorUpdate());
		Assert.False(items.InspectorUpdate());
		Assert.Equal(new[] { 1, 2, 0 }, items);
	}
}
