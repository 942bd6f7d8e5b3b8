/*
 * Checks StackWithLimit, which drops its oldest entries once its limit is passed, and
 * ObservableCollectionWithSort, which sorts in place either stably by default or with an action
 * passed to its constructor.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Framework;
using Xunit;

namespace ClientTool.Tests.Framework
{
    public class CollectionTests
    {
        [Fact]
        public void StackWithLimitDropsOldestAndPopsNewest()
        {
            var stack = new StackWithLimit<string>(2);
            // With limit 2, pushing a, b and c drops a; ToArray lists oldest first, Pop takes the
            // newest, and Pop on an empty stack gives null instead of throwing.
            stack.Push("a"); stack.Push("b"); stack.Push("c");
            Assert.Equal(new[] { "b", "c" }, stack.ToArray());
            Assert.Equal("c", stack.Pop());
            Assert.Equal("b", stack.Peek());
            Assert.Equal("b", stack.Pop());
            Assert.Null(stack.Pop());
        }

        [Fact]
        public void StackWithoutLimitKeepsAll()
        {
            // Without a limit, all 100 pushes are kept.
            var stack = new StackWithLimit<string>();
            for (int i = 0; i < 100; i++) stack.Push(i.ToString());
            Assert.Equal(100, stack.Count);
        }

        private class Key : IComparable<Key>
        {
            public int Value; public string Tag;
            public int CompareTo(Key other) { return Value.CompareTo(other.Value); }
        }

        [Fact]
        public void SortIsStableInsertionSort()
        {
            var list = new ObservableCollectionWithSort<Key>();
            // The two keys with Value 3 compare equal and x was added before y, so a stable sort
            // keeps x at index 2.
            foreach (var k in new[] { new Key { Value = 3, Tag = "x" }, new Key { Value = 1 }, new Key { Value = 3, Tag = "y" }, new Key { Value = 2 } })
                list.Add(k);
            list.Sort();
            Assert.Equal(new[] { 1, 2, 3, 3 }, list.Select(k => k.Value).ToArray());
            Assert.Equal("x", list[2].Tag);
        }

        [Fact]
        public void SortUsesGivenAlgorithm()
        {
            // This action moves the first item to the end instead of comparing, so Sort turns
            // values 1, 2 into 2, 1, which shows the action replaces the default sort.
            var list = new ObservableCollectionWithSort<Key>(c => c.Move(0, c.Count - 1));
            list.Add(new Key { Value = 1 }); list.Add(new Key { Value = 2 });
            list.Sort();
            Assert.Equal(2, list[0].Value);
        }
    }
}
