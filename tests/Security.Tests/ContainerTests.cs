/*
 * Builds deques, trees, lists and a function slot partly by hand in stub-heap memory, then checks
 * that the library's teardown gives back each block. The heap stub throws
 * InvalidOperationException when a block that is not in use is freed. So a throw on a second free
 * after Destruct proves the block was released, and a Destruct that completes proves nothing was
 * freed twice.
 */
using System;
using Xunit;

public unsafe class ContainerTests
{
    [Fact]
    public void DequeIsMadeFilledByHandEmptiedAndDestroyed()
    {
        std.hm* deque = Native.New<std.hm>(20);
        Module1.Construct(deque);
        int proxy = *(int*)deque;
        // The proxy's first word points back at the deque that owns it.
        Assert.Equal((int)deque, *(int*)proxy);
        Assert.True(Module1.IsEmpty(deque));

        std.hl** map = Module1.Allocate((std.nd*)null, 8);
        for (int i = 0; i < 8; i++)
        {
            ((int*)map)[i] = 0;
        }
        *(int*)((long)map + 5 * 4) = (int)Module1.Allocate((std.li*)null, 1);
        *(int*)((long)deque + 4) = (int)map;
        *(int*)((long)deque + 8) = 8;
        *(int*)((long)deque + 12) = 13;
        *(int*)((long)deque + 16) = 1;
        Assert.False(Module1.IsEmpty(deque));

        std.hk* it = Native.New<std.hk>(8);
        Module1.Begin(deque, it);
        // Begin resolves offset 13 to map slot 5, so dereferencing yields the block placed there.
        Assert.Equal(*(int*)((long)map + 5 * 4), (int)Module1.Dereference(it));

        Module1.PopBack(deque);
        Assert.True(Module1.IsEmpty(deque));
        Module1.Destruct((std.lg*)deque);
        Assert.Equal(0, *(int*)deque);
        // The 8-byte proxy block rounds to 16 in the heap stub. The test expects the next 8-byte
        // new to pop it, which holds only if the proxy is the last 16-byte block Destruct gave
        // back.
        Assert.Equal(proxy, (int)Module1.@new(8));

        std.ip* callbacks = Native.New<std.ip>(20);
        Module1.Construct(callbacks);
        Assert.True(Module1.IsEmpty(callbacks));
        Module1.DestroyDequeAlloc((std.mm*)callbacks);
        Assert.Equal(0, *(int*)callbacks);
    }

    [Fact]
    public void TreesAndListsFreeEachNodeOnce()
    {
        std.tree* tree = Native.New<std.tree>(8);
        Module1.ConstructTree(tree, null);
        std.tree_node* head = (std.tree_node*)*(int*)tree;
        std.ma* end = Native.New<std.ma>(4);
        Module1.End(tree, end);
        Assert.Equal((int)head, *(int*)end);
        // The head is a nil node, so erasing from it frees nothing. Only FreeHeadNode releases the
        // head, and the next 72-byte node reuses its block.
        Module1.EraseSubtree(tree, head);
        Module1.FreeHeadNode((std.tree_alloc*)tree);
        Assert.Equal((int)head, (int)Module1.Allocate((std.allocator_tree_node*)null, 1));

        std.list* list = Native.New<std.list>(8);
        Module1.Construct(list, null);
        int sentinel = *(int*)list;
        // An empty list's sentinel links to itself in both its next word and its prev word.
        Assert.Equal(sentinel, *(int*)sentinel);
        Assert.Equal(sentinel, *(int*)(sentinel + 4));
        int node = Module1.BuyNode((std.list_alloc*)list, sentinel, sentinel);
        *(int*)sentinel = node;
        *(int*)(sentinel + 4) = node;
        void* element = Module1.calloc(4, 1);
        *(int*)(node + 8 + 24) = (int)element;
        Module1.Destruct(list);
        Assert.Throws<InvalidOperationException>(() => Module1.delete((void*)sentinel, 0x24));
        Assert.Throws<InvalidOperationException>(() => Module1.delete((void*)node, 0x24));
        Assert.Throws<InvalidOperationException>(() => Module1.free(element));
    }

    [Fact]
    public void TreeIteratorVisitsNodesInOrder()
    {
        std.tree* tree = Native.New<std.tree>(8);
        Module1.ConstructTree(tree, null);
        byte* head = (byte*)*(int*)tree;
        byte* left = (byte*)Module1.Allocate((std.allocator_tree_node*)null, 1);
        byte* root = (byte*)Module1.Allocate((std.allocator_tree_node*)null, 1);
        byte* right = (byte*)Module1.Allocate((std.allocator_tree_node*)null, 1);
        // Builds root with left and right children, using the head as the nil marker for missing
        // children. The head's parent word points at the root.
        Link(root, left, head, right);
        Link(left, head, root, head);
        Link(right, head, root, head);
        *(int*)(head + 4) = (int)root;

        std.cu* it = Native.New<std.cu>(4);
        Module1.InitNodeIterator(it, (std.tree_node*)left, null);
        // From left, the walk climbs to root, drops to right, then climbs past root to the head,
        // which serves as end.
        Assert.Equal((int)root, *(int*)Module1.Increment(it));
        Assert.Equal((int)right, *(int*)Module1.Increment(it));
        Assert.Equal((int)head, *(int*)Module1.Increment(it));

        Module1.EraseSubtree(tree, (std.tree_node*)root);
        Assert.Throws<InvalidOperationException>(() => Module1.delete(left, 72));
        Assert.Throws<InvalidOperationException>(() => Module1.delete(right, 72));
    }

    private static void Link(byte* node, byte* left, byte* parent, byte* right)
    {
        *(int*)node = (int)left;
        *(int*)(node + 4) = (int)parent;
        *(int*)(node + 8) = (int)right;
    }

    [Fact]
    public void FunctionSlotFreesOnlyACallableOutsideIt()
    {
        std.il* slot = Native.New<std.il>(40);
        Module1.Construct(slot);
        Assert.True(Module1.IsEmpty(slot));

        // Pointing the implementation at the slot itself makes the callable local, so Destruct
        // must not free it.
        Module1.SetImpl(slot, (std.nu*)slot);
        Assert.True(Module1.IsLocal(slot));
        Module1.Destruct(slot);
        Assert.True(Module1.IsEmpty(slot));

        std.nu* callable = (std.nu*)Module1.@new(40);
        Module1.SetImpl(slot, callable);
        Assert.False(Module1.IsLocal(slot));
        Module1.Destruct((std.im*)slot);
        Assert.True(Module1.IsEmpty((std.im*)slot));
        // A callable outside the slot is freed by Destruct, so a second delete throws.
        Assert.Throws<InvalidOperationException>(() => Module1.delete(callable, 40));
    }

    [Fact]
    public void GetBlockMasksTheOffsetByTheMapSize()
    {
        int* deque = Native.New<int>(20);
        deque[2] = 8;
        // With map size 8 the mask is 7. lw gives 3 = (13 / 4) & 7, and lg gives 5 = 13 & 7.
        Assert.Equal(3u, Module1.GetBlock((std.lw*)deque, 13));
        Assert.Equal(5u, Module1.GetBlock((std.lg*)deque, 13));
        // (35 / 4) & 7 = 8 & 7 = 0.
        Assert.Equal(0u, Module1.GetBlock((std.lr*)deque, 35));
        deque[2] = 0;
        // A map size of 0 makes the mask 0 - 1, all ones, so 13 passes through unchanged.
        Assert.Equal(13u, Module1.GetBlock((std.lg*)deque, 13));
    }
}
