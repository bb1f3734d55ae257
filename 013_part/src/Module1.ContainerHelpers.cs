internal partial class Module1
{
    /// <summary>
    /// Reads the node's first pointer slot (offset 0). dxq uses this slot to step from one node to
    /// the next.
    /// </summary>
    internal static unsafe std.aeg._Node** dxa(std.aeg._Node* _Pnode) => (std.aeg._Node**)_Pnode;
    /// <summary>
    /// Gives the address of the node's pointer slot at byte offset 4, next to the slots returned by
    /// dxa and dxc.
    /// </summary>
    internal static unsafe std.aeg._Node** dxb(std.aeg._Node* _Pnode) => (std.aeg._Node**)((nint)_Pnode + 4);
    /// <summary>
    /// Gives the address of the pointer slot at byte offset 8. dxq recurses into this slot before
    /// it moves on through offset 0.
    /// </summary>
    internal static unsafe std.aeg._Node** dxc(std.aeg._Node* _Pnode) => (std.aeg._Node**)((nint)_Pnode + 8);
    internal static unsafe std.aeg* dxf(std.aeg* _This, std.wt* _Parg, std.adt* _Al)
    {
        return _This;
    }
    /// <summary>
    /// Ignores _This and passes the count to dyw with a second argument of 0.
    /// </summary>
    internal static unsafe std.aeg._Node* dxg(std.aef* _This, uint _Count) => dyw(_Count, 0);
    /// <summary>
    /// Returns a fixed count whatever _This points to. Callers cannot change it per instance.
    /// </summary>
    internal static unsafe uint dxh(std.abv* _This) => 33554431u;
    /// <summary>
    /// Two values are unequal when their first 32-bit words differ. No other field is compared.
    /// </summary>
    internal static unsafe bool dxi(std.wc* _This, std.wc* _Right) => !(*(int*)_This == *(int*)_Right);
    internal static unsafe uint dxj(std.abx* _This) => 357913941u;
    /// <summary>
    /// Stores only the node pointer in the first word. _Plist is accepted but never stored.
    /// </summary>
    internal static unsafe std.aee* dxk(std.aee* _This, std.aeg._Node* _Pnode, std.aca* _Plist)
    {
        *(std.aeg._Node**)_This = _Pnode;
        return _This;
    }
    internal static unsafe bool dxm(std.wg* _This, std.wg* _Right) => *(int*)_This == *(int*)_Right;
    internal static unsafe bool dxn(std.wg* _This, std.wg* _Right) => !(*(int*)_This == *(int*)_Right);
    /// <summary>
    /// Builds a three-word iterator. Word 0 copies the first int of _Pdeque, or stays 0 when
    /// _Pdeque is null. Word 1 is always cleared. Word 2 holds the offset, truncated to int.
    /// </summary>
    internal static unsafe std.aea* dxo(std.aea* _This, uint _Off, std._Container_base12* _Pdeque)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        if (_Pdeque != null) *(int*)_This = *(int*)_Pdeque;
        *(int*)((nint)_This + 8) = (int)_Off;
        return _This;
    }
    /// <summary>
    /// Same layout as dxo: word 0 comes from the container if there is one, word 1 is 0 and word 2
    /// is the offset. eaq, ear, eas and eat later read that offset at +8.
    /// </summary>
    internal static unsafe std.aeb* dvp(std.aeb* _This, uint _Off, std._Container_base12* _Pdeque)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        if (_Pdeque != null) *(int*)_This = *(int*)_Pdeque;
        *(int*)((nint)_This + 8) = (int)_Off;
        return _This;
    }
    internal static unsafe std._Container_proxy* dxp(std.afu* _This, uint _Count) => dyx(_Count, 0);
    /// <summary>
    /// Frees a whole subtree. For each node it first recurses into the subtree at offset 8, then
    /// frees the node and follows offset 0. A node whose byte at offset 45 is nonzero ends the
    /// walk, so that node is never freed. The recursion depth grows with the length of the offset-8
    /// chains.
    /// </summary>
    internal static unsafe void dxq(std.yq* _This, std.aeg._Node* _Rootnode)
    {
        var _Pnode = _Rootnode;
        // If the starting node already has a nonzero byte at 45, nothing is freed.
        if (*(sbyte*)((nint)_Pnode + 45) == 0)
        {
            do
            {
                dxq(_This, *(std.aeg._Node**)((nint)_Pnode + 8));
                // The next pointer must be read before the node is deleted, because the node's
                // memory is invalid afterwards.
                var _Pnext = *(std.aeg._Node**)_Pnode;
                // The value at offset 12 has a length at +16 and a capacity at +20. When the
                // capacity is 16 or more, the text lives in a separate heap block whose address is
                // at the value's first word.
                var _Ptr = (std.agf*)((nint)_Pnode + 12);
                // With capacity 15 or less the text sits inline, so nothing is freed. For example,
                // capacity 31 frees the block, while capacity 15 skips the delete.
                if (16u <= *(uint*)((nint)_Ptr + 20))
                    delete(*(void**)_Ptr);
                *(int*)((nint)_Ptr + 20) = 15;
                *(int*)((nint)_Ptr + 16) = 0;
                *(sbyte*)_Ptr = 0;
                delete(_Pnode);
                _Pnode = _Pnext;
            } while (*(sbyte*)((nint)_Pnode + 45) == 0);
        }
    }
    /// <summary>
    /// Points at the value stored 12 bytes into a node. This is the same offset that dxq clears.
    /// </summary>
    internal static unsafe std.agf* dxt(std.aeg._Node* _Pnode) => (std.agf*)((nint)_Pnode + 12);
    internal static unsafe std.agg* dxu(std.agg* _This, std.wt _Parg) => _This;
    internal static unsafe bool dxv(std.wc* _This, std.wc* _Right) => *(int*)_This == *((int*)_Right);
    /// <summary>
    /// Same shape as dxk: only the node pointer is written, and _Plist is ignored.
    /// </summary>
    internal static unsafe std.wg* dxw(std.wg* _This, std.aeg._Node* _Pnode, std.aca* _Plist)
    {
        *(std.aeg._Node**)_This = _Pnode;
        return _This;
    }
    /// <summary>
    /// Runs dyb on the object reinterpreted as std.ags and returns the same pointer.
    /// </summary>
    internal static unsafe std.wg* dxl(std.wg* _This)
    {
        dyb((std.ags*)_This);
        return _This;
    }
    internal static unsafe std.aeg._Node* dxx(std.ags* _This) => *(std.aeg._Node**)_This;
    /// <summary>
    /// Copies the container's first word into the iterator only when _Pdeque is non-null. Otherwise
    /// the old word 0 stays.
    /// </summary>
    internal static unsafe void dxy(std.aeb* _This, std.zj* _Pdeque)
    {
        if (_Pdeque != null) *(int*)_This = *((int*)_Pdeque);
    }
    internal static unsafe void dxz(std.wc* _This, std.wc* _Right) {}
    internal static unsafe std.ags* dya(std.ags* _This, std.aeg._Node* _Pnode, std.aca* _Plist)
    {
        *(std.aeg._Node**)_This = _Pnode;
        return _This;
    }
    /// <summary>
    /// Forwards to ebd with the allocator object 12 bytes into _This and a non-scalar tag, so
    /// elements go through per-element handling instead of a raw memory copy.
    /// </summary>
    internal static unsafe PatientMonitorMenuDialogItem* dyd(std.ye* _This, std.wc _First, std.wc _Last, PatientMonitorMenuDialogItem* _Ptr)
    {
        return ebd(_First, _Last, _Ptr, (std.abv*)((nint)_This + 12), new std._Nonscalar_ptr_iterator_tag());
    }
    /// <summary>
    /// Same as dyd for UnitElement: the allocator at +12 goes to ebf with a non-scalar tag.
    /// </summary>
    internal static unsafe UnitElement* dye(std.abj* _This, std.we _First, std.we _Last, UnitElement* _Ptr)
    {
        return ebf(_First, _Last, _Ptr, (std.abx*)((nint)_This + 12), new std._Nonscalar_ptr_iterator_tag());
    }
    internal static unsafe void dyh(std.aeh* _Alval, Formatter.PostIn.State** _Pdest) {}
    internal static unsafe std.afu* dyi(std.afu* _This, std.adw* _Al) => _This;
    internal static unsafe void dyj(std.afu* _Alval, std._Container_proxy* _Pdest) {}
    /// <summary>
    /// Calls ecs on each element in [_First, _Last). An empty range (_First == _Last) does nothing.
    /// </summary>
    internal static unsafe void dyk(PatientMonitorMenuDialogItem* _First, PatientMonitorMenuDialogItem* _Last, std.abv* _Al)
    {
        for (var _Ptr = _First; _Ptr != _Last; ++_Ptr)
            ecs(_Ptr);
    }
    /// <summary>
    /// Leaves UnitElement ranges untouched; no per-element work is done.
    /// </summary>
    internal static unsafe void dyl(UnitElement* _First, UnitElement* _Last, std.abx* _Al) {}
    internal static unsafe void dym(std.adw* _Alval, Formatter.PostIn.State* _Pdest) => dsj(_Pdest);
    internal static unsafe std.aeh* dyn(std.aeh* _This, std.adw* _Al) => _This;
    /// <summary>
    /// Swaps two single bytes through a temporary.
    /// </summary>
    internal static unsafe void dyr(sbyte* _Left, sbyte* _Right)
    {
        var _Temp = *_Left;
        *_Left = *_Right;
        *_Right = _Temp;
    }
    internal static unsafe std.agf* dys(std.agf* _Val) => _Val;
    /// <summary>
    /// Releases the heap buffer when the capacity word at +20 is 16 or more. It then resets the
    /// value to capacity 15, length 0 and an empty first byte, so a second call finds nothing to
    /// free.
    /// </summary>
    internal static unsafe void dyt(std.adt* _Alval, std.agf* _Pdest)
    {
        var _Ptr = (std.agf*)((nint)_Pdest + 20);
        if (16u <= *(uint*)_Ptr)
            delete(*(void**)_Pdest);
        *(int*)_Ptr = 15;
        *(int*)((nint)_Pdest + 16) = 0;
        *(sbyte*)_Pdest = 0;
    }
    internal static unsafe std.aef* dyv(std.aef* _This, std.adt* _Al) => _This;
    /// <summary>
    /// Same release-and-reset sequence as dyt. After it, the value at _Ptr is empty, with no heap
    /// block owned.
    /// </summary>
    internal static unsafe void dzh(std.adt* _Alval, std.agf* _Ptr)
    {
        var _Pbx = (std.agf*)((nint)_Ptr + 20);
        if (16u <= *(uint*)_Pbx)
            delete(*(void**)_Ptr);
        *(int*)_Pbx = 15;
        *(int*)((nint)_Ptr + 16) = 0;
        *(sbyte*)_Ptr = 0;
    }
    internal static unsafe void dzi(std.adw* _Alval, Formatter.PostIn.State* _Ptr) => dsj(_Ptr);
    internal static unsafe void dzj(std.aeh* _Alval, Formatter.PostIn.State** _Ptr) {}
    internal static unsafe void dzm(std.afu* _Alval, std._Container_proxy* _Ptr) {}
    /// <summary>
    /// Forwards the range to ebd with a default-constructed non-scalar tag, the same path that dyd
    /// takes.
    /// </summary>
    internal static unsafe PatientMonitorMenuDialogItem* dzr(std.wc _First, std.wc _Last, PatientMonitorMenuDialogItem* _Dest, std.abv* _Al)
    {
        return ebd(_First, _Last, _Dest, _Al, new());
    }
    internal static unsafe std._Nonscalar_ptr_iterator_tag dzs(PatientMonitorMenuDialogItem* _First1, PatientMonitorMenuDialogItem* _First2) => new();
    internal static unsafe UnitElement* dzt(std.we _First, std.we _Last, UnitElement* _Dest, std.abx* _Al)
    {
        return ebf(_First, _Last, _Dest, _Al, new());
    }
    internal static unsafe std._Nonscalar_ptr_iterator_tag dzu(UnitElement* _First1, UnitElement* _First2) => new();
    internal static unsafe UnitElement* dzv(UnitElement* _Arg) => _Arg;
    internal static unsafe std.random_access_iterator_tag* dzw(std.random_access_iterator_tag* _This, std.aeb* _Iter) => _This;
    /// <summary>
    /// Tag-dispatched variant of dyk: it calls ecs on each element in [_First, _Last), and the tag
    /// only picks the overload.
    /// </summary>
    internal static unsafe void dyk(PatientMonitorMenuDialogItem* _First, PatientMonitorMenuDialogItem* _Last, std.abv* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        for (; _First != _Last; ++_First)
            ecs(_First);
    }
    internal static unsafe void dyl(UnitElement* _First, UnitElement* _Last, std.abx* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) { }
    internal static unsafe std._Container_proxy* dzy(std._Container_proxy* _Arg) => _Arg;
    internal static unsafe sbyte* dzz(sbyte* _Arg) => _Arg;
    internal static unsafe std.agf* eaa(std.agf* _Arg) => _Arg;
    /// <summary>
    /// Passes allocator, destination and source straight to ebk.
    /// </summary>
    internal static unsafe void eab(std.adt* _Alval, std.agf* _Pdest, std.agf* _Src) => ebk(_Alval, _Pdest, _Src);
    /// <summary>
    /// Standalone version of the string reset. The heap block is freed only when the capacity at
    /// +20 is 16 or more.
    /// </summary>
    internal static unsafe void eac(std.agf* _Ptr)
    {
        var _Pbx = (std.agf*)((nint)_Ptr + 20);
        if (16u <= *(uint*)_Pbx)
            delete(*(void**)_Ptr);
        *(int*)_Pbx = 15;
        *(int*)((nint)_Ptr + 16) = 0;
        *(sbyte*)_Ptr = 0;
    }
    internal static unsafe void ead(Formatter.PostIn.State* _Ptr) => dsj(_Ptr);
    internal static unsafe void eae(Formatter.PostIn.State** _Ptr) {}
    internal static unsafe void eag(std._Container_proxy* _Ptr) {}
    /// <summary>
    /// Clears the value, then deletes the object itself only when bit 0 of _Flags is set. Flags 1
    /// frees storage and flags 0 only clears. It returns the original pointer in both cases.
    /// </summary>
    internal static unsafe void* eah(std.agf* _This, uint _Flags)
    {
        var _Ptr = (std.agf*)((nint)_This + 20);
        if (16u <= *(uint*)_Ptr)
            delete(*(void**)_This);
        *(int*)_Ptr = 15;
        *(int*)((nint)_This + 16) = 0;
        *(sbyte*)_This = 0;
        if ((_Flags & 1u) != 0)
            delete(_This);
        return _This;
    }
    /// <summary>
    /// Runs dsj on the object, then frees its storage when bit 0 of _Flags is set, the same flag
    /// rule as eah.
    /// </summary>
    internal static unsafe void* eai(Formatter.PostIn.State* _Ptr, uint _Flags)
    {
        dsj(_Ptr);
        if ((_Flags & 1u) != 0)
            delete(_Ptr);
        return _Ptr;
    }
    internal static unsafe void eaj(std.agf* _This)
    {
        var _Pbx = (std.agf*)((nint)_This + 20);
        if (16u <= *(uint*)_Pbx)
            delete(*(void**)_This);
        *(int*)_Pbx = 15;
        *(int*)((nint)_This + 16) = 0;
        *(sbyte*)_This = 0;
    }
    /// <summary>
    /// Same capacity-16 release rule, applied to a std.aje object with identical field offsets.
    /// </summary>
    internal static unsafe void eak(std.aje* _This)
    {
        var _Pbx = (std.aje*)((nint)_This + 20);
        if (16u <= *(uint*)_Pbx)
            delete(*(void**)_This);
        *(int*)_Pbx = 15;
        *(int*)((nint)_This + 16) = 0;
        *(sbyte*)_This = 0;
    }
    /// <summary>
    /// Builds an iterator whose offset is the sum of the ints at +12 and +16 of _This. For example,
    /// 3 and 5 give offset 8. Word 0 copies _This's first word and word 1 is cleared.
    /// </summary>
    internal static unsafe std.aea* dwa(std.zj* _This, std.aea* _Result)
    {
        var _Off = *(uint*)((nint)_This + 12) + *(int*)((nint)_This + 16);
        *(int*)((nint)_Result + 4) = 0;
        *(int*)_Result = *(int*)_This;
        *(int*)((nint)_Result + 8) = (int)_Off;
        return _Result;
    }
    /// <summary>
    /// Pre-increment: it moves the offset at +8 forward by one and returns the same iterator.
    /// </summary>
    internal static unsafe std.aeb* eaq(std.aeb* _This)
    {
        ++*(int*)((nint)_This + 8);
        return _This;
    }
    /// <summary>
    /// Offset difference, computed in unsigned arithmetic and then cast. Offsets 7 and 10 give
    /// 0xFFFFFFFD, which becomes -3, so the sign comes out right.
    /// </summary>
    internal static unsafe int ear(std.aeb* _This, std.aeb* _Right) => (int)(*(uint*)((nint)_This + 8) - *((uint*)((nint)_Right + 8)));
    /// <summary>
    /// Two iterators are equal when their offsets at +8 match. Word 0 is not compared.
    /// </summary>
    internal static unsafe bool eas(std.aeb* _This, std.aeb* _Right) => *(int*)((nint)_This + 8) == *(int*)((nint)_Right + 8);
    internal static unsafe bool eat(std.aeb* _This, std.aeb* _Right) => !(*(int*)((nint)_This + 8) == *(int*)((nint)_Right + 8));
    internal static unsafe Formatter.PostIn.State* eav(std.adw* _Al, uint _Count) => ebp(_Count, 0);
    /// <summary>
    /// Adds a signed amount to the offset at +8. Negative values move the iterator backwards.
    /// </summary>
    internal static unsafe std.aea* eaw(std.aea* _This, int _Off)
    {
        *(int*)((nint)_This + 8) += _Off;
        return _This;
    }
    internal static unsafe void eax(std.aeb* _First, std.aeb* _Last) {}
    /// <summary>
    /// Returns a fixed count regardless of the container passed.
    /// </summary>
    internal static unsafe uint eay(std.zj* _This) => 71582788u;
    internal static unsafe Formatter.PostIn.State** eba(std.aeh* _This, uint _Count) => ebq(_Count, 0);
    internal static unsafe uint ebb(std.adw* _This) => 71582788u;
    internal static unsafe std._Nonscalar_ptr_iterator_tag ebc(std.wc* _This, PatientMonitorMenuDialogItem** _Dest) => new();
    internal static unsafe std._Nonscalar_ptr_iterator_tag ebe(std.we* _This, UnitElement** _Dest) => new();
    internal static unsafe void ebi(std.abv* _Alval, PatientMonitorMenuDialogItem* _Pdest) => ecs(_Pdest);
    internal static unsafe void ebj(std.abx* _Alval, UnitElement* _Pdest) {}
    /// <summary>
    /// Builds a copy of _Src at _Pdest through dsn. A null destination counts as done and nothing
    /// is built. If dsn throws, _Constructed stays false, and the finally block calls delete with
    /// _Pdest and its saved copy.
    /// </summary>
    internal static unsafe void ebl(std.adw* _Alval, Formatter.PostIn.State* _Pdest, Formatter.PostIn.State* _Src)
    {
        var _Pnew = _Pdest;
        bool _Constructed = false;
        try
        {
            if (_Pdest is null)
            {
                _Constructed = true;
                return;
            }
            dsn(_Pdest, _Src);
            _Constructed = true;
        }
        finally
        {
            if (!_Constructed)
                delete(_Pdest, _Pnew);
        }
    }
    /// <summary>
    /// _Count is a byte distance, not an element count. memmove allows overlapping ranges. The
    /// result is _Dest advanced by that many bytes; for example, a 12-byte source range returns
    /// _Dest + 12 bytes, which is just past the last copied slot.
    /// </summary>
    internal static unsafe Formatter.PostIn.State** ebm(Formatter.PostIn.State** _First, Formatter.PostIn.State** _Last, Formatter.PostIn.State** _Dest, std.aeh* _Al)
    {
        var _Count = (uint)((nint)_Last - (nint)_First);
        return (Formatter.PostIn.State**)((nint)memmove(_Dest, _First, _Count) + (int)_Count);
    }
    internal static unsafe void ebo(Formatter.PostIn.State** _First, Formatter.PostIn.State** _Last, std.aeh* _Al) {}
    /// <summary>
    /// Same construct-or-clean-up pattern as ebl: null skips the work, and a throwing dsn leads to
    /// delete in the finally block.
    /// </summary>
    internal static unsafe void ebr(std.adw* _Al, Formatter.PostIn.State* _Ptr, Formatter.PostIn.State* _Val)
    {
        var _Pnew = _Ptr;
        bool _Constructed = false;
        try
        {
            if (_Ptr == null)
            {
                _Constructed = true;
                return;
            }
            dsn(_Ptr, _Val);
            _Constructed = true;
        }
        finally
        {
            if (!_Constructed)
                delete(_Ptr, _Pnew);
        }
    }
    internal static unsafe void ebs(std.abv* _Al, PatientMonitorMenuDialogItem* _Ptr) => ecs(_Ptr);
    internal static unsafe PatientMonitorMenuDialogItem* ebt(std.wc* _This) => *(PatientMonitorMenuDialogItem**)_This;
    /// <summary>
    /// Moves the stored pointer forward by 128 bytes. Each call is one step, and ebt reads the
    /// pointer back.
    /// </summary>
    internal static unsafe std.wc* ebu(std.wc* _This)
    {
        *(int*)_This += 128;
        return _This;
    }
    internal static unsafe void ebv(std.abx* _Al, UnitElement* _Ptr) {}
    /// <summary>
    /// Constructs at _Pdest from _Src through edr, with the same null shortcut and the same
    /// delete-on-throw cleanup as ebl.
    /// </summary>
    internal static unsafe void ebw(std.abv* _Alval, PatientMonitorMenuDialogItem* _Pdest, PatientMonitorMenuDialogItem* _Src)
    {
        var _Pnew = _Pdest;
        bool _Constructed = false;
        try
        {
            if (_Pdest == null)
            {
                _Constructed = true;
                return;
            }
            edr(_Pdest, _Src);
            _Constructed = true;
        }
        finally
        {
            if (!_Constructed)
                delete(_Pdest, _Pnew);
        }
    }
    internal static unsafe std.random_access_iterator_tag* eby(std.random_access_iterator_tag* _This, std.aea* _Iter) => _This;
    /// <summary>
    /// Forwards the three positions to edl with two extra arguments of 0. The tag only chooses this
    /// overload.
    /// </summary>
    internal static unsafe void eca(std.ww _First, std.ww _Mid, std.ww _Last, std.random_access_iterator_tag __unnamed003) => edl(_First, _Mid, _Last, 0, 0);
    /// <summary>
    /// Moves the offset at +8 by _Off. It is the same arithmetic as eaw, but nothing is returned.
    /// </summary>
    internal static unsafe void ecc(std.aea* _Where, int _Off)
    {
        *(int*)((nint)_Where + 8) += _Off;
    }
    internal static unsafe Formatter.PostIn.State* ece(Formatter.PostIn.State* _Arg) => _Arg;
    internal static unsafe std._Scalar_ptr_iterator_tag ecf(Formatter.PostIn.State** _First1, Formatter.PostIn.State** _First2) => new();
    /// <summary>
    /// Scalar-tag overload with the same byte-count memmove as ebm, returning _Dest plus the copied
    /// bytes.
    /// </summary>
    internal static unsafe Formatter.PostIn.State** ecg(Formatter.PostIn.State** _First, Formatter.PostIn.State** _Last, Formatter.PostIn.State** _Dest, std.aeh* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004)
    {
        var _Count = (uint)((nint)_Last - (nint)_First);
        return (Formatter.PostIn.State**)((nint)memmove(_Dest, _First, _Count) + (int)_Count);
    }
    /// <summary>
    /// Ignores its argument and always returns null.
    /// </summary>
    internal static unsafe Formatter.PostIn.State** ech(Formatter.PostIn.State** _Ptr) => null;
    internal static unsafe void ebo(Formatter.PostIn.State** _First, Formatter.PostIn.State** _Last, std.aeh* _Al, std._Scalar_ptr_iterator_tag __unnamed003) {}
    /// <summary>
    /// Copy-constructs through dsn with the shared null check and the delete-on-throw cleanup.
    /// </summary>
    internal static unsafe void ecj(Formatter.PostIn.State* _Ptr, Formatter.PostIn.State* _Val)
    {
        var _Pnew = _Ptr;
        bool _Constructed = false;
        try
        {
            if (_Ptr == null)
            {
                _Constructed = true;
                return;
            }
            dsn(_Ptr, _Val);
            _Constructed = true;
        }
        finally
        {
            if (!_Constructed)
                delete(_Ptr, _Pnew);
        }
    }
    internal static unsafe void eck(PatientMonitorMenuDialogItem* _Ptr) => ecs(_Ptr);
    internal static unsafe void ecl(UnitElement* _Ptr) {}
    /// <summary>
    /// Runs ecs, then frees the storage when bit 0 of _Flags is set, returning the pointer either
    /// way.
    /// </summary>
    internal static unsafe void* ecp(PatientMonitorMenuDialogItem* _Ptr, uint _Flags)
    {
        ecs(_Ptr);
        if ((_Flags & 1u) != 0)
            delete(_Ptr);
        return _Ptr;
    }
    /// <summary>
    /// Constructs through edr. A null target is treated as success. An exception thrown from edr
    /// reaches the finally block with _Constructed still false.
    /// </summary>
    internal static unsafe void ect(std.abv* _Al, PatientMonitorMenuDialogItem* _Ptr, PatientMonitorMenuDialogItem* _Val)
    {
        var _Pnew = _Ptr;
        bool _Constructed = false;
        try
        {
            if (_Ptr == null)
            {
                _Constructed = true;
                return;
            }
            edr(_Ptr, _Val);
            _Constructed = true;
        }
        finally
        {
            if (!_Constructed)
                delete(_Ptr, _Pnew);
        }
    }
    /// <summary>
    /// These iterators keep their offset at +4, not +8. This step adds one to it.
    /// </summary>
    internal static unsafe std.ww* ecv(std.ww* _This)
    {
        ++*(int*)((nint)_This + 4);
        return _This;
    }
    internal static unsafe std.ww* ecw(std.ww* _This)
    {
        // Steps the offset at +4 back by one. Nothing stops it from going below zero.
        --*(int*)((nint)_This + 4);
        return _This;
    }
    /// <summary>
    /// Compares only the offsets at +4. The word at offset 0 is not examined.
    /// </summary>
    internal static unsafe bool ecx(std.ajn* _This, std.ajn* _Right) => !(*(int*)((nint)_This + 4) == *(int*)((nint)_Right + 4));
    /// <summary>
    /// Stores the container pointer itself at offset 0, unlike dxo, which copies the container's
    /// first word, and stores the truncated offset at +4.
    /// </summary>
    internal static unsafe std.ww* edc(std.ww* _This, uint _Off, std._Container_base12* _Pdeque)
    {
        *(std._Container_base12**)_This = _Pdeque;
        *(int*)((nint)_This + 4) = (int)_Off;
        return _This;
    }
    internal static unsafe std.ajn* edd(std.ajn* _This)
    {
        ++*(int*)((nint)_This + 4);
        return _This;
    }
    internal static unsafe std.ajn* ede(std.ajn* _This)
    {
        --*(int*)((nint)_This + 4);
        return _This;
    }
    internal static unsafe bool edf(std.ajn* _This, std.ajn* _Right) => *(int*)((nint)_This + 4) == *(int*)((nint)_Right + 4);
    /// <summary>
    /// Same two-word layout as edc: container pointer at 0, offset at +4.
    /// </summary>
    internal static unsafe std.ajn* edg(std.ajn* _This, uint _Off, std._Container_base12* _Pdeque)
    {
        *(std._Container_base12**)_This = _Pdeque;
        *(int*)((nint)_This + 4) = (int)_Off;
        return _This;
    }
    internal static unsafe PatientMonitorMenuDialogItem* edh(PatientMonitorMenuDialogItem* _Arg) => _Arg;
    /// <summary>
    /// Both overloads discard the iterator and return a null pointer of their own type.
    /// </summary>
    internal static unsafe int* edj(std.ww _Iter) => null;
    internal static unsafe Formatter.PostIn.State* edk(std.ww _Iter) => null;
    /// <summary>
    /// Adds the distance from _First to _Last, taken from their +8 offsets, into *_Off. Offsets 2
    /// and 9 add 7 to whatever *_Off already held.
    /// </summary>
    internal static unsafe void edm(std.aea* _First, std.aea* _Last, int* _Off, std.random_access_iterator_tag __unnamed003)
    {
        *_Off += (int)(*(uint*)((nint)_Last + 8) - *(uint*)((nint)_First + 8));
    }
    internal static unsafe void edn(std.aea* _Where, int _Off, std.random_access_iterator_tag __unnamed002)
    {
        *(int*)((nint)_Where + 8) += _Off;
    }
    /// <summary>
    /// Writes *_Val into _Count consecutive slots. A count of 0 writes nothing, and _Val is read
    /// again on every pass.
    /// </summary>
    internal static unsafe void edp(Formatter.PostIn.State** _Dest, uint _Count, Formatter.PostIn.State** _Val)
    {
        for (; 0u < _Count; --_Count, ++_Dest)
            *_Dest = *_Val;
    }
    /// <summary>
    /// Constructs through edr with the same null shortcut and cleanup rules as ect.
    /// </summary>
    internal static unsafe void edq(PatientMonitorMenuDialogItem* _Ptr, PatientMonitorMenuDialogItem* _Val)
    {
        var _Pnew = _Ptr;
        bool _Constructed = false;
        try
        {
            if (_Ptr == null)
            {
                _Constructed = true;
                return;
            }
            edr(_Ptr, _Val);
            _Constructed = true;
        }
        finally
        {
            if (!_Constructed)
                delete(_Ptr, _Pnew);
        }
    }
    /// <summary>
    /// Mixed-type distance: it reads the +8 offsets of both, with the same
    /// unsigned-subtract-then-cast rule as ear.
    /// </summary>
    internal static unsafe int eds(std.aea* _This, std.aeb* _Right) => (int)(*(uint*)((nint)_This + 8) - *(uint*)((nint)_Right + 8));
    /// <summary>
    /// Distance between a std.ww and a std.ajn, using the +4 offset of each.
    /// </summary>
    internal static unsafe int edv(std.ww* _This, std.ajn* _Right) => (int)(*(uint*)((nint)_This + 4) - *(uint*)((nint)_Right + 4));
    internal static unsafe std.ww* edw(std.ww* _This, int _Off)
    {
        *(int*)((nint)_This + 4) += _Off;
        return _This;
    }
    internal static unsafe int edy(std.ajn* _This, std.ajn* _Right) => (int)(*(uint*)((nint)_This + 4) - *(uint*)((nint)_Right + 4));
    /// <summary>
    /// Adds a signed amount to the +4 offset and returns the same pointer for chaining.
    /// </summary>
    internal static unsafe std.ajn* edz(std.ajn* _This, int _Off)
    {
        *(int*)((nint)_This + 4) += _Off;
        return _This;
    }
    internal static unsafe std.eu* eeb(std.eu* _Arg) => _Arg;
    internal static unsafe Active.Doc** eec(Active.Doc** _Arg) => _Arg;
    /// <summary>
    /// Assigns field by field. The sub-objects at offsets 0 and 28 each go through dfv with the
    /// range 0 to uint.MaxValue, and the single byte at 56 is copied directly.
    /// </summary>
    internal static unsafe Formatter.PostIn.State* eed(Formatter.PostIn.State* _This, Formatter.PostIn.State* _Right)
    {
        dfv((std.eu*)_This, (std.eu*)_Right, 0u, uint.MaxValue);
        dfv((std.eu*)((nint)_This + 28), (std.eu*)((nint)_Right + 28), 0u, uint.MaxValue);
        *(byte*)((nint)_This + 56) = *(byte*)((nint)_Right + 56);
        return _This;
    }
    internal static unsafe Formatter.PostIn.State* eee(Formatter.PostIn.State* _Arg) => _Arg;
    /// <summary>
    /// Registers efs to run at process exit through _atexit_m.
    /// </summary>
    internal static unsafe void efr() => _atexit_m((delegate*<void>)(&efs));
    /// <summary>
    /// Asks Win32 for the window that has keyboard focus and passes the handle to fzz.
    /// </summary>
    internal static unsafe CWnd* eft() => fzz(GetFocus());
    /// <summary>
    /// Reads a handle from offset 32 of the window object, asks Win32 for its parent, and passes
    /// the result through fzz.
    /// </summary>
    internal static unsafe CWnd* efu(CWnd* _This) => fzz(GetParent(*(int*)((nint)_This + 32)));
    /// <summary>
    /// Fills _N wide characters with _C and returns the start. A count of 0 leaves the buffer
    /// untouched.
    /// </summary>
    internal static unsafe char* wmemset(char* _S, char _C, uint _N)
    {
        for (var _Next = _S; 0u < _N; --_N, ++_Next)
            *_Next = _C;
        return _S;
    }
    /// <summary>
    /// Registers ehc to run at process exit.
    /// </summary>
    internal static unsafe void ehb() => _atexit_m((delegate*<void>)(&ehc));
    /// <summary>
    /// Same fill loop as wmemset, with the count before the character in the argument order.
    /// </summary>
    internal static unsafe char* ddn(char* _First, uint _Count, char _Ch)
    {
        for (var _Next = _First; 0u < _Count; --_Count, ++_Next)
            *_Next = _Ch;
        return _First;
    }
    /// <summary>
    /// Compares bytes as unsigned values, so 0x80 ranks above 0x7F even though the sbyte values
    /// would be -128 and 127. It returns at the first difference, and a zero count returns 0.
    /// </summary>
    internal static unsafe int ehd(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        for (; 0u < _Count; --_Count, ++_First1, ++_First2)
        {
            if (*(byte*)_First1 < *(byte*)_First2)
                return -1;
            if (*(byte*)_First1 > *(byte*)_First2)
                return 1;
        }
        return 0;
    }
    /// <summary>
    /// Searches at most _Count bytes for the byte *_Ch. memchr returns null when the byte is not
    /// found.
    /// </summary>
    internal static unsafe sbyte* ehe(sbyte* _First, uint _Count, sbyte* _Ch) => (sbyte*)memchr(_First, *_Ch, _Count);
    /// <summary>
    /// ehh, ehi, ehj, ehk and ehl read fields at fixed offsets 88, 64, 72, 80 and 84. ehk treats
    /// any nonzero byte as true.
    /// </summary>
    internal static unsafe int ehh(CMediaAction* _This) => *(int*)((nint)_This + 88);
    internal static unsafe int ehi(CMediaAction* _This) => *(int*)((nint)_This + 64);
    internal static unsafe long ehj(CMediaAction* _This) => *(long*)((nint)_This + 72);
    internal static unsafe bool ehk(CMediaAction* _This) => *(byte*)((nint)_This + 80) != 0;
    internal static unsafe int ehl(CMediaAction* _This) => *(int*)((nint)_This + 84);
    /// <summary>
    /// Puts the object into the empty inline state without freeing anything. It suits only memory
    /// that does not yet own a heap block.
    /// </summary>
    internal static unsafe CZipString* ehp(CZipString* _This)
    {
        *(int*)((nint)_This + 20) = 15;
        *(int*)((nint)_This + 16) = 0;
        *(sbyte*)_This = 0;
        return _This;
    }
    /// <summary>
    /// Frees the heap block when the capacity is 16 or more, then resets the object to empty,
    /// matching the state that ehp sets.
    /// </summary>
    internal static unsafe void ehr(CZipString* _This)
    {
        var _Pbx = (CZipString*)((nint)_This + 20);
        if (16u <= *(uint*)_Pbx)
            delete(*(void**)_This);
        *(int*)_Pbx = 15;
        *(int*)((nint)_This + 16) = 0;
        *(sbyte*)_This = 0;
    }
    /// <summary>
    /// Assigns by passing both objects to dfv with the full range 0 to uint.MaxValue.
    /// </summary>
    internal static unsafe CZipString* ehs(CZipString* _This, CZipString* _Right)
    {
        dfv((std.eu*)_This, (std.eu*)_Right, 0u, uint.MaxValue);
        return _This;
    }
    /// <summary>
    /// Always reports false and ignores the buffer, count and flag.
    /// </summary>
    internal static unsafe bool ehu(CZipAbstractFile* _This, sbyte* _Buf, uint _Count, bool _Flag) => false;
    /// <summary>
    /// eic and eid both return the pointer stored 4 bytes into the buffer object. eie returns the
    /// uint at +8.
    /// </summary>
    internal static unsafe sbyte* eic(CZipAutoBuffer* _This) => *(sbyte**)((nint)_This + 4);
    internal static unsafe sbyte* eid(CZipAutoBuffer* _This) => *(sbyte**)((nint)_This + 4);
    internal static unsafe uint eie(CZipAutoBuffer* _This) => *(uint*)((nint)_This + 8);
    /// <summary>
    /// Reports true only while the int at offset 20 is zero.
    /// </summary>
    internal static unsafe bool eif(CZipMemFile* _This) => *(int*)((nint)_This + 20) == 0;
    internal static unsafe void eig(CZipMemFile* _This) {}
    /// <summary>
    /// Widens the 32-bit value at offset 16 to ulong, so the result never exceeds uint.MaxValue.
    /// </summary>
    internal static unsafe ulong eih(CZipMemFile* _This) => *(uint*)((nint)_This + 16);
}
