/*
 * Provides per-type helpers over raw arrays of fixed-size records and of 4-byte pointer slots:
 * destroying a range, copying or moving it into other storage, filling it with one value, and
 * building one slot with cleanup on failure. Record arrays are walked by a fixed byte stride (48,
 * 88, 184, 24, 176 or 32) and copied field by field through OperatorAssign, Constructor or Tidy,
 * while pointer-slot arrays are copied as one block with memmove or written word by word as ints.
 * Iterator wrappers hold their element address in their first word: Unchecked reads it out,
 * Rechecked, ecl and ecq write it in, and every Increment overload lowers it. No method keeps
 * state of its own between calls.
 */
using System.Runtime.CompilerServices;
using System.Security;
using pj;
using std;

partial class Module1
{
	/// <summary>
	/// Copies [_First, _Last) into the 48-byte slots that end at _Dest, last element first, and
	/// returns the lowest destination address written. Working from the end means a destination
	/// that overlaps the source past its end is filled without overwriting source elements that
	/// have not been read yet. An empty range returns _Dest unchanged. Example: two elements (96
	/// bytes) with _Dest at offset 96 write the slots at 48 and then 0, and return offset 0.
	/// </summary>
	internal unsafe static CodecFmtp* CopyBackward(CodecFmtp* _First, CodecFmtp* _Last, CodecFmtp* _Dest, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				// Both cursors step back before each copy, so _Last and _Dest work as
				// one-past-the-end bounds.
				_Last = (CodecFmtp*)((byte*)_Last - 48);
				_Dest = (CodecFmtp*)((byte*)_Dest - 48);
				OperatorAssign((basic_string*)_Dest, (basic_string*)_Last);
				// Each element is handled as two basic_string values, one at offset 0 and one at
				// offset 24, and each is assigned separately.
				OperatorAssign((basic_string*)((byte*)_Dest + 24), (basic_string*)((byte*)_Last + 24));
			}
			while (_Last != _First);
		}
		return _Dest;
	}

	/// <summary>
	/// Runs DeletingDestructor(…, 0) on each 88-byte SipHeader in [_First, _Last). The memory is not freed here.
	/// An empty range does nothing.
	/// </summary>
	internal unsafe static void DestroyRange(SipHeader* _First, SipHeader* _Last, _Wrap_alloc_SipHeader* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				DeletingDestructor(_First, 0u);
				// The loop ends only when _First equals _Last exactly, so the range must span a
				// whole multiple of 88 bytes or the walk never stops.
				_First = (SipHeader*)((byte*)_First + 88);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Passes on to UninitMove with a default non-scalar tag, so class-type elements are copied one by one
	/// and not by a raw memmove.
	/// </summary>
	internal unsafe static SipHeader* UninitializedMove(SipHeader* _First, SipHeader* _Last, SipHeader* _Dest, _Wrap_alloc_SipHeader* _Al)
	{
		_Nonscalar_ptr_iterator_tag p;
		// The tag carries no data, so a default value is enough to pass along.
		_Nonscalar_ptr_iterator_tag t = default(_Nonscalar_ptr_iterator_tag);
		p = t;
		return UninitMove(_First, _Last, _Dest, _Al, 0, p);
	}

	/// <summary>
	/// Returns _Src as is. The overloads further down read the same kind of pointer out of an
	/// iterator wrapper.
	/// </summary>
	internal unsafe static SipHeader* Unchecked(SipHeader* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Runs Destructor on each 184-byte SipMultipartPart in order. An empty range does nothing.
	/// </summary>
	internal unsafe static void DestroyRange(SipMultipartPart* _First, SipMultipartPart* _Last, _Wrap_alloc_SipMultipartPart* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				Destructor(_First);
				// As with the other walkers, the byte distance must be a whole multiple of the
				// 184-byte stride for the equality test to end the loop.
				_First = (SipMultipartPart*)((byte*)_First + 184);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Forwards to UninitMove with a default non-scalar tag and the literal 0, in the same way as
	/// the SipHeader overload, and returns its result unchanged.
	/// </summary>
	internal unsafe static SipMultipartPart* UninitializedMove(SipMultipartPart* _First, SipMultipartPart* _Last, SipMultipartPart* _Dest, _Wrap_alloc_SipMultipartPart* _Al)
	{
		_Nonscalar_ptr_iterator_tag p;
		_Nonscalar_ptr_iterator_tag t = default(_Nonscalar_ptr_iterator_tag);
		p = t;
		return UninitMove(_First, _Last, _Dest, _Al, 0, p);
	}

	internal unsafe static SipMultipartPart* Unchecked(SipMultipartPart* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Gives every 184-byte element in [_First, _Last) the value *_Val through OperatorAssign. _Val must not
	/// lie inside the range, or later elements would get an already-overwritten value.
	/// </summary>
	internal unsafe static void dzq(SipMultipartPart* _First, SipMultipartPart* _Last, SipMultipartPart* _Val)
	{
		if (_First != _Last)
		{
			do
			{
				OperatorAssign(_First, _Val);
				_First = (SipMultipartPart*)((byte*)_First + 184);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Element-wise backward copy with a 184-byte stride, assigning each whole element through
	/// OperatorAssign. It returns the lowest destination address written, or _Dest for an empty
	/// range.
	/// </summary>
	internal unsafe static SipMultipartPart* CopyBackward(SipMultipartPart* _First, SipMultipartPart* _Last, SipMultipartPart* _Dest, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				_Last = (SipMultipartPart*)((byte*)_Last - 184);
				_Dest = (SipMultipartPart*)((byte*)_Dest - 184);
				OperatorAssign(_Dest, _Last);
			}
			while (_Last != _First);
		}
		return _Dest;
	}

	/// <summary>
	/// Runs Tidy(…, true, 0) on each 24-byte eg in the range. The same call on ToneDigitMapDigit
	/// treats the first 24 bytes of that type as an eg.
	/// </summary>
	internal unsafe static void DestroyRange(basic_string* _First, basic_string* _Last, _Wrap_alloc_string* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				// Teardown passes true here, while the construct path in ecf calls Tidy with false
				// after zeroing two words.
				Tidy(_First, true, 0u);
				_First = (basic_string*)((byte*)_First + 24);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Same forwarding to UninitMove as the record overloads, for 24-byte basic_string elements.
	/// </summary>
	internal unsafe static basic_string* UninitializedMove(basic_string* _First, basic_string* _Last, basic_string* _Dest, _Wrap_alloc_string* _Al)
	{
		_Nonscalar_ptr_iterator_tag p;
		_Nonscalar_ptr_iterator_tag t = default(_Nonscalar_ptr_iterator_tag);
		p = t;
		return UninitMove(_First, _Last, _Dest, _Al, 0, p);
	}

	internal unsafe static basic_string* Unchecked(basic_string* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Fills each 24-byte eg with a copy of *_Val through OperatorAssign.
	/// </summary>
	internal unsafe static void dzt(basic_string* _First, basic_string* _Last, basic_string* _Val)
	{
		if (_First != _Last)
		{
			do
			{
				OperatorAssign(_First, _Val);
				_First = (basic_string*)((byte*)_First + 24);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Backward copy with a 24-byte stride. It returns the start of the written destination block.
	/// </summary>
	internal unsafe static basic_string* CopyBackward(basic_string* _First, basic_string* _Last, basic_string* _Dest, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				_Last = (basic_string*)((byte*)_Last - 24);
				_Dest = (basic_string*)((byte*)_Dest - 24);
				OperatorAssign(_Dest, _Last);
			}
			while (_Last != _First);
		}
		return _Dest;
	}

	/// <summary>
	/// The body is empty, so pointer slots get no per-element teardown, and the objects they point
	/// to are left alone.
	/// </summary>
	internal unsafe static void DestroyRange(AudioMedia** _First, AudioMedia** _Last, _Wrap_alloc_AudioMedia_ptr* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Copies the slots as one block. The byte length is the distance shifted right by 2 and then
	/// multiplied by 4, which rounds it down to whole 4-byte slots: a 12-byte span gives 3 slots
	/// and num = 12. The return is _Dest + num, the first slot after the copied ones.
	/// </summary>
	internal unsafe static AudioMedia** UninitializedMove(AudioMedia** _First, AudioMedia** _Last, AudioMedia** _Dest, _Wrap_alloc_AudioMedia_ptr* _Al)
	{
		uint num = (uint)((int)((byte*)_Last - (byte*)_First >> 2) * 4);
		// memmove returns its destination, so adding num gives the end of the copied block.
		return (AudioMedia**)((byte*)memmove((void*)_Dest, (void*)_First, num) + (int)num);
	}

	internal unsafe static AudioMedia** Unchecked(AudioMedia** _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Fills every slot in [_First, _Last) with the value at _Val, copied as a 4-byte int. An empty
	/// range writes nothing.
	/// </summary>
	internal unsafe static void dzw(AudioMedia** _First, AudioMedia** _Last, AudioMedia** _Val)
	{
		if (_First != _Last)
		{
			do
			{
				*(int*)_First = *(int*)_Val;
				_First++;
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Moves the slots as one block that ends at _Dest. result = _Dest - num, the bytes go to
	/// [result, _Dest), and result is returned. Example: 3 slots give num = 12, so the block starts
	/// 12 bytes below _Dest.
	/// </summary>
	internal unsafe static AudioMedia** CopyBackward(AudioMedia** _First, AudioMedia** _Last, AudioMedia** _Dest, _Scalar_ptr_iterator_tag tag)
	{
		uint num = (uint)((int)((byte*)_Last - (byte*)_First >> 2) * 4);
		AudioMedia** result = (AudioMedia**)((byte*)_Dest - (int)num);
		Module1.memmove((void*)result, (void*)_First, num);
		return result;
	}

	/// <summary>
	/// Empty body, as for the other pointer-slot ranges.
	/// </summary>
	internal unsafe static void DestroyRange(CodecInfo** _First, CodecInfo** _Last, _Wrap_alloc_CodecInfo_ptr* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Block copy that uses the same rounded length as the AudioMedia** overload and returns the
	/// end of the destination block.
	/// </summary>
	internal unsafe static CodecInfo** UninitializedMove(CodecInfo** _First, CodecInfo** _Last, CodecInfo** _Dest, _Wrap_alloc_CodecInfo_ptr* _Al)
	{
		uint num = (uint)((int)((byte*)_Last - (byte*)_First >> 2) * 4);
		return (CodecInfo**)((byte*)memmove((void*)_Dest, (void*)_First, num) + (int)num);
	}

	internal unsafe static CodecInfo** Unchecked(CodecInfo** _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Word-by-word fill of CodecInfo* slots from *_Val. Nothing is written when the range is
	/// empty.
	/// </summary>
	internal unsafe static void dzz(CodecInfo** _First, CodecInfo** _Last, CodecInfo** _Val)
	{
		if (_First != _Last)
		{
			do
			{
				*(int*)_First = *(int*)_Val;
				_First++;
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Block copy that ends at _Dest. It returns the new start, which is _Dest minus the rounded
	/// byte length.
	/// </summary>
	internal unsafe static CodecInfo** CopyBackward(CodecInfo** _First, CodecInfo** _Last, CodecInfo** _Dest, _Scalar_ptr_iterator_tag tag)
	{
		uint num = (uint)((int)((byte*)_Last - (byte*)_First >> 2) * 4);
		CodecInfo** result = (CodecInfo**)((byte*)_Dest - (int)num);
		Module1.memmove((void*)result, (void*)_First, num);
		return result;
	}

	/// <summary>
	/// Runs Destructor on each 176-byte AuthCredInfo in order.
	/// </summary>
	internal unsafe static void DestroyRange(AuthCredInfo* _First, AuthCredInfo* _Last, _Wrap_alloc_AuthCredInfo* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				Destructor(_First);
				_First = (AuthCredInfo*)((byte*)_First + 176);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Forwards 176-byte AuthCredInfo elements to UninitMove with a default non-scalar tag.
	/// </summary>
	internal unsafe static AuthCredInfo* UninitializedMove(AuthCredInfo* _First, AuthCredInfo* _Last, AuthCredInfo* _Dest, _Wrap_alloc_AuthCredInfo* _Al)
	{
		_Nonscalar_ptr_iterator_tag p;
		_Nonscalar_ptr_iterator_tag t = default(_Nonscalar_ptr_iterator_tag);
		p = t;
		return UninitMove(_First, _Last, _Dest, _Al, 0, p);
	}

	internal unsafe static AuthCredInfo* Unchecked(AuthCredInfo* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Fills each 176-byte credential from *_Val through OperatorAssign.
	/// </summary>
	internal unsafe static void eac(AuthCredInfo* _First, AuthCredInfo* _Last, AuthCredInfo* _Val)
	{
		if (_First != _Last)
		{
			do
			{
				// *_Val is read again for each element, so it must stay outside the range being
				// filled.
				OperatorAssign(_First, _Val);
				_First = (AuthCredInfo*)((byte*)_First + 176);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Element-wise backward copy with a 176-byte stride. It returns the lowest destination address
	/// written, or _Dest when the range is empty.
	/// </summary>
	internal unsafe static AuthCredInfo* CopyBackward(AuthCredInfo* _First, AuthCredInfo* _Last, AuthCredInfo* _Dest, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				_Last = (AuthCredInfo*)((byte*)_Last - 176);
				_Dest = (AuthCredInfo*)((byte*)_Dest - 176);
				OperatorAssign(_Dest, _Last);
			}
			while (_Last != _First);
		}
		return _Dest;
	}

	/// <summary>
	/// Empty body, so no teardown happens for Buddy* slots.
	/// </summary>
	internal unsafe static void DestroyRange(Buddy** _First, Buddy** _Last, _Wrap_alloc_Buddy_ptr* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Block copy of Buddy* slots, rounded down to whole 4-byte slots. It returns _Dest plus the
	/// byte count.
	/// </summary>
	internal unsafe static Buddy** UninitializedMove(Buddy** _First, Buddy** _Last, Buddy** _Dest, _Wrap_alloc_Buddy_ptr* _Al)
	{
		uint num = (uint)((int)((byte*)_Last - (byte*)_First >> 2) * 4);
		return (Buddy**)((byte*)memmove((void*)_Dest, (void*)_First, num) + (int)num);
	}

	internal unsafe static Buddy** Unchecked(Buddy** _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Fills each Buddy* slot with the 4-byte value at _Val.
	/// </summary>
	internal unsafe static void eaf(Buddy** _First, Buddy** _Last, Buddy** _Val)
	{
		if (_First != _Last)
		{
			do
			{
				*(int*)_First = *(int*)_Val;
				_First++;
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Block copy placed so that it ends at _Dest. It returns the block's start.
	/// </summary>
	internal unsafe static Buddy** CopyBackward(Buddy** _First, Buddy** _Last, Buddy** _Dest, _Scalar_ptr_iterator_tag tag)
	{
		uint num = (uint)((int)((byte*)_Last - (byte*)_First >> 2) * 4);
		Buddy** result = (Buddy**)((byte*)_Dest - (int)num);
		Module1.memmove((void*)result, (void*)_First, num);
		return result;
	}

	/// <summary>
	/// The body is empty even with the non-scalar tag, so CallMediaInfo elements get no teardown
	/// call here.
	/// </summary>
	internal unsafe static void DestroyRange(CallMediaInfo* _First, CallMediaInfo* _Last, _Wrap_alloc_CallMediaInfo* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Forwards to UninitMove with a default non-scalar tag.
	/// </summary>
	internal unsafe static CallMediaInfo* UninitializedMove(CallMediaInfo* _First, CallMediaInfo* _Last, CallMediaInfo* _Dest, _Wrap_alloc_CallMediaInfo* _Al)
	{
		_Nonscalar_ptr_iterator_tag p;
		_Nonscalar_ptr_iterator_tag t = default(_Nonscalar_ptr_iterator_tag);
		p = t;
		return UninitMove(_First, _Last, _Dest, _Al, 0, p);
	}

	internal unsafe static CallMediaInfo* Unchecked(CallMediaInfo* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Empty as well, so no per-element call is made for ToneDesc.
	/// </summary>
	internal unsafe static void DestroyRange(ToneDesc* _First, ToneDesc* _Last, _Wrap_alloc_ToneDesc* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Forwards to UninitMove with a default non-scalar tag.
	/// </summary>
	internal unsafe static ToneDesc* UninitializedMove(ToneDesc* _First, ToneDesc* _Last, ToneDesc* _Dest, _Wrap_alloc_ToneDesc* _Al)
	{
		_Nonscalar_ptr_iterator_tag p;
		_Nonscalar_ptr_iterator_tag t = default(_Nonscalar_ptr_iterator_tag);
		p = t;
		return UninitMove(_First, _Last, _Dest, _Al, 0, p);
	}

	internal unsafe static ToneDesc* Unchecked(ToneDesc* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Empty body, so ToneDigit elements get no teardown here.
	/// </summary>
	internal unsafe static void DestroyRange(ToneDigit* _First, ToneDigit* _Last, _Wrap_alloc_ToneDigit* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Forwards to UninitMove with a default non-scalar tag.
	/// </summary>
	internal unsafe static ToneDigit* UninitializedMove(ToneDigit* _First, ToneDigit* _Last, ToneDigit* _Dest, _Wrap_alloc_ToneDigit* _Al)
	{
		_Nonscalar_ptr_iterator_tag p;
		_Nonscalar_ptr_iterator_tag t = default(_Nonscalar_ptr_iterator_tag);
		p = t;
		return UninitMove(_First, _Last, _Dest, _Al, 0, p);
	}

	internal unsafe static ToneDigit* Unchecked(ToneDigit* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Runs Tidy(…, true, 0) only on the leading 24-byte eg of each 32-byte ToneDigitMapDigit. The
	/// two ints at +24 and +28 need no teardown.
	/// </summary>
	internal unsafe static void DestroyRange(ToneDigitMapDigit* _First, ToneDigitMapDigit* _Last, _Wrap_alloc_ToneDigitMapDigit* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				// The cast relies on the basic_string part sitting at offset 0 of each element.
				Tidy((basic_string*)_First, true, 0u);
				_First = (ToneDigitMapDigit*)((byte*)_First + 32);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Forwards 32-byte ToneDigitMapDigit elements to UninitMove.
	/// </summary>
	internal unsafe static ToneDigitMapDigit* UninitializedMove(ToneDigitMapDigit* _First, ToneDigitMapDigit* _Last, ToneDigitMapDigit* _Dest, _Wrap_alloc_ToneDigitMapDigit* _Al)
	{
		_Nonscalar_ptr_iterator_tag p;
		_Nonscalar_ptr_iterator_tag t = default(_Nonscalar_ptr_iterator_tag);
		p = t;
		return UninitMove(_First, _Last, _Dest, _Al, 0, p);
	}

	internal unsafe static ToneDigitMapDigit* Unchecked(ToneDigitMapDigit* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Fills each 32-byte element from *_Val. The basic_string at offset 0 goes through
	/// OperatorAssign, and the ints at +24 and +28 are copied raw.
	/// </summary>
	internal unsafe static void ear(ToneDigitMapDigit* _First, ToneDigitMapDigit* _Last, ToneDigitMapDigit* _Val)
	{
		if (_First != _Last)
		{
			// The two field addresses in _Val are worked out once, before the loop, but their
			// values are read again on every pass.
			byte* ptr = (byte*)_Val + 24;
			byte* ptr2 = (byte*)_Val + 28;
			do
			{
				OperatorAssign((basic_string*)_First, (basic_string*)_Val);
				*(int*)((byte*)_First + 24) = *(int*)ptr;
				*(int*)((byte*)_First + 28) = *(int*)ptr2;
				_First = (ToneDigitMapDigit*)((byte*)_First + 32);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Backward copy of 32-byte elements: the eg part through OperatorAssign, then two raw ints at +24 and
	/// +28.
	/// </summary>
	internal unsafe static ToneDigitMapDigit* CopyBackward(ToneDigitMapDigit* _First, ToneDigitMapDigit* _Last, ToneDigitMapDigit* _Dest, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				// Both cursors step back 32 bytes before each copy. The return is the lowest
				// destination address written.
				_Last = (ToneDigitMapDigit*)((byte*)_Last - 32);
				_Dest = (ToneDigitMapDigit*)((byte*)_Dest - 32);
				OperatorAssign((basic_string*)_Dest, (basic_string*)_Last);
				*(int*)((byte*)_Dest + 24) = *(int*)((byte*)_Last + 24);
				*(int*)((byte*)_Dest + 28) = *(int*)((byte*)_Last + 28);
			}
			while (_Last != _First);
		}
		return _Dest;
	}

	/// <summary>
	/// Returns null without reading value. Every ValType overload in this class does the same.
	/// </summary>
	internal unsafe static int* ValType(int* value)
	{
		return null;
	}

	/// <summary>
	/// Writes *_Pval into _Count consecutive ints starting at _First. al, valueType and tag are not
	/// read. Example: _Count = 3 fills _First[0], _First[1] and _First[2] while num counts 3, 2, 1
	/// and then 0.
	/// </summary>
	internal unsafe static void UninitFillN(int* _First, uint _Count, int* _Pval, _Wrap_alloc_int* al, int* valueType, _Scalar_ptr_iterator_tag tag)
	{
		int* ptr = _First;
		uint num = _Count;
		// The zero check is needed because the do-while would otherwise run once, and num would
		// wrap from 0 to uint.MaxValue.
		if (_Count > 0u)
		{
			do
			{
				*ptr = *_Pval;
				num -= 1u;
				ptr++;
			}
			while (num > 0u);
		}
	}

	internal unsafe static MediaFormat** ValType(MediaFormat** value)
	{
		return null;
	}

	/// <summary>
	/// Same count-down fill for pointer slots. Each slot is written as a 4-byte int copied from
	/// *_Pval.
	/// </summary>
	internal unsafe static void UninitFillN(MediaFormat** _First, uint _Count, MediaFormat** _Pval, _Wrap_alloc_MediaFormat_ptr* al, MediaFormat** valueType, _Scalar_ptr_iterator_tag tag)
	{
		MediaFormat** ptr = _First;
		uint num = _Count;
		if (_Count > 0u)
		{
			do
			{
				*(int*)ptr = *(int*)_Pval;
				num -= 1u;
				ptr++;
			}
			while (num > 0u);
		}
	}

	internal unsafe static AudioDevInfo** ValType(AudioDevInfo** value)
	{
		return null;
	}

	/// <summary>
	/// Count-down fill of AudioDevInfo* slots. A count of 0 writes nothing.
	/// </summary>
	internal unsafe static void UninitFillN(AudioDevInfo** _First, uint _Count, AudioDevInfo** _Pval, _Wrap_alloc_AudioDevInfo_ptr* al, AudioDevInfo** valueType, _Scalar_ptr_iterator_tag tag)
	{
		AudioDevInfo** ptr = _First;
		uint num = _Count;
		if (_Count > 0u)
		{
			do
			{
				*(int*)ptr = *(int*)_Pval;
				num -= 1u;
				ptr++;
			}
			while (num > 0u);
		}
	}

	internal unsafe static VideoDevInfo** ValType(VideoDevInfo** value)
	{
		return null;
	}

	/// <summary>
	/// Count-down fill of VideoDevInfo* slots from *_Pval.
	/// </summary>
	internal unsafe static void UninitFillN(VideoDevInfo** _First, uint _Count, VideoDevInfo** _Pval, _Wrap_alloc_VideoDevInfo_ptr* al, VideoDevInfo** valueType, _Scalar_ptr_iterator_tag tag)
	{
		VideoDevInfo** ptr = _First;
		uint num = _Count;
		if (_Count > 0u)
		{
			do
			{
				*(int*)ptr = *(int*)_Pval;
				num -= 1u;
				ptr++;
			}
			while (num > 0u);
		}
	}

	internal unsafe static CodecFmtp* ValType(CodecFmtp* value)
	{
		return null;
	}

	internal unsafe static SipHeader* ValType(SipHeader* value)
	{
		return null;
	}

	internal unsafe static SipMultipartPart* ValType(SipMultipartPart* value)
	{
		return null;
	}

	internal unsafe static basic_string* ValType(basic_string* value)
	{
		return null;
	}

	internal unsafe static AudioMedia** ValType(AudioMedia** value)
	{
		return null;
	}

	/// <summary>
	/// Count-down fill of AudioMedia* slots from *_Pval.
	/// </summary>
	internal unsafe static void UninitFillN(AudioMedia** _First, uint _Count, AudioMedia** _Pval, _Wrap_alloc_AudioMedia_ptr* al, AudioMedia** valueType, _Scalar_ptr_iterator_tag tag)
	{
		AudioMedia** ptr = _First;
		uint num = _Count;
		if (_Count > 0u)
		{
			do
			{
				*(int*)ptr = *(int*)_Pval;
				num -= 1u;
				ptr++;
			}
			while (num > 0u);
		}
	}

	internal unsafe static CodecInfo** ValType(CodecInfo** value)
	{
		return null;
	}

	/// <summary>
	/// Count-down fill of CodecInfo* slots from *_Pval.
	/// </summary>
	internal unsafe static void UninitFillN(CodecInfo** _First, uint _Count, CodecInfo** _Pval, _Wrap_alloc_CodecInfo_ptr* al, CodecInfo** valueType, _Scalar_ptr_iterator_tag tag)
	{
		CodecInfo** ptr = _First;
		uint num = _Count;
		if (_Count > 0u)
		{
			do
			{
				*(int*)ptr = *(int*)_Pval;
				num -= 1u;
				ptr++;
			}
			while (num > 0u);
		}
	}

	internal unsafe static AuthCredInfo* ValType(AuthCredInfo* value)
	{
		return null;
	}

	internal unsafe static Buddy** ValType(Buddy** value)
	{
		return null;
	}

	/// <summary>
	/// Count-down fill of Buddy* slots from *_Pval.
	/// </summary>
	internal unsafe static void UninitFillN(Buddy** _First, uint _Count, Buddy** _Pval, _Wrap_alloc_Buddy_ptr* al, Buddy** valueType, _Scalar_ptr_iterator_tag tag)
	{
		Buddy** ptr = _First;
		uint num = _Count;
		if (_Count > 0u)
		{
			do
			{
				*(int*)ptr = *(int*)_Pval;
				num -= 1u;
				ptr++;
			}
			while (num > 0u);
		}
	}

	internal unsafe static CallMediaInfo* ValType(CallMediaInfo* value)
	{
		return null;
	}

	internal unsafe static ToneDesc* ValType(ToneDesc* value)
	{
		return null;
	}

	internal unsafe static ToneDigit* ValType(ToneDigit* value)
	{
		return null;
	}

	internal unsafe static ToneDigitMapDigit* ValType(ToneDigitMapDigit* value)
	{
		return null;
	}

	/// <summary>
	/// Copies *_Val into *_Ptr when _Ptr is not null, and otherwise does nothing. The allocator
	/// argument is not read.
	/// </summary>
	internal unsafe static void Construct(allocator_int* p, int* _Ptr, int* _Val)
	{
		if (_Ptr != null)
		{
			*_Ptr = *_Val;
		}
	}

	/// <summary>
	/// Null-checked 4-byte copy of one MediaFormat* slot.
	/// </summary>
	internal unsafe static void Construct(allocator_MediaFormat_ptr* p, MediaFormat** _Ptr, MediaFormat** _Val)
	{
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)_Val;
		}
	}

	/// <summary>
	/// Null-checked 4-byte copy of one AudioDevInfo* slot.
	/// </summary>
	internal unsafe static void Construct(allocator_AudioDevInfo_ptr* p, AudioDevInfo** _Ptr, AudioDevInfo** _Val)
	{
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)_Val;
		}
	}

	/// <summary>
	/// Null-checked 4-byte copy of one VideoDevInfo* slot.
	/// </summary>
	internal unsafe static void Construct(allocator_VideoDevInfo_ptr* p, VideoDevInfo** _Ptr, VideoDevInfo** _Val)
	{
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)_Val;
		}
	}

	/// <summary>
	/// Copy-constructs at _Ptr through Constructor. If Constructor throws, flag stays false and the finally block
	/// frees the storage. A null _Ptr does nothing.
	/// </summary>
	internal unsafe static void ecc(allocator_CodecFmtp* p, CodecFmtp* _Ptr, CodecFmtp* _Val)
	{
		// ptr keeps the original address so that the finally block can pass it to delete.
		CodecFmtp* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				// Marking success before the early return keeps the finally block from calling
				// delete on a null address.
				flag = true;
				return;
			}
			Constructor(_Ptr, _Val);
			// flag is set only after Constructor returns, so reaching the finally block with false
			// means Constructor threw.
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Same guarded construct as above, through Constructor for SipHeader. The storage is freed only if Constructor
	/// throws.
	/// </summary>
	internal unsafe static void ecd(allocator_SipHeader* p, SipHeader* _Ptr, SipHeader* _Val)
	{
		SipHeader* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			// As above, flag becomes true only once Constructor has returned.
			Constructor(_Ptr, _Val);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Guarded construct for SipMultipartPart through Constructor. The storage is freed on an exception.
	/// </summary>
	internal unsafe static void ece(allocator_SipMultipartPart* p, SipMultipartPart* _Ptr, SipMultipartPart* _Val)
	{
		SipMultipartPart* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			// Success is recorded only after Constructor completes, so the finally block frees the
			// storage only on an exception.
			Constructor(_Ptr, _Val);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Zeroes the words at +16 and +20, runs Tidy(…, false, 0), then Assign copies all of _Val from
	/// offset 0, with uint.MaxValue meaning the whole length. The fields are cleared first so Assign
	/// sees an empty target. An exception frees the storage.
	/// </summary>
	internal unsafe static void ecf(allocator_string* p, basic_string* _Ptr, basic_string* _Val)
	{
		basic_string* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				// As in the other guarded constructs, success is marked before the early return
				// for a null _Ptr.
				flag = true;
				return;
			}
			*(int*)((byte*)_Ptr + 16) = 0;
			*(int*)((byte*)_Ptr + 20) = 0;
			Tidy(_Ptr, false, 0u);
			Assign(_Ptr, _Val, 0u, uint.MaxValue);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Plain null-checked 4-byte copy of one AudioMedia* slot, with no try/finally guard.
	/// </summary>
	internal unsafe static void ecg(allocator_AudioMedia_ptr* p, AudioMedia** _Ptr, AudioMedia** _Val)
	{
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)_Val;
		}
	}

	/// <summary>
	/// Plain null-checked 4-byte copy of one CodecInfo* slot.
	/// </summary>
	internal unsafe static void ech(allocator_CodecInfo_ptr* p, CodecInfo** _Ptr, CodecInfo** _Val)
	{
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)_Val;
		}
	}

	/// <summary>
	/// Guarded construct for AuthCredInfo through Constructor. The storage is freed if Constructor throws.
	/// </summary>
	internal unsafe static void eci(allocator_AuthCredInfo* p, AuthCredInfo* _Ptr, AuthCredInfo* _Val)
	{
		AuthCredInfo* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			// Constructor is the only step that can leave flag false.
			Constructor(_Ptr, _Val);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Plain null-checked 4-byte copy of one Buddy* slot.
	/// </summary>
	internal unsafe static void ecj(allocator_Buddy_ptr* p, Buddy** _Ptr, Buddy** _Val)
	{
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)_Val;
		}
	}

	/// <summary>
	/// Stores _Right, cut to a 4-byte int, in the iterator's first word and returns the same
	/// iterator so the call can be chained.
	/// </summary>
	internal unsafe static _Vector_iterator_string* ecl(_Vector_iterator_string* p, basic_string* _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	/// <summary>
	/// Reads the element pointer from the start of the iterator.
	/// </summary>
	internal unsafe static basic_string* Unchecked(_Vector_iterator_string* p)
	{
		return *(basic_string**)p;
	}

	/// <summary>
	/// The const iterator uses the same layout, with its pointer at offset 0.
	/// </summary>
	internal unsafe static basic_string* Unchecked(_Vector_const_iterator_string* p)
	{
		return *(basic_string**)p;
	}

	/// <summary>
	/// Lowers the address stored in p's first word by 24, one basic_string-sized step back, and
	/// returns p. Example: a stored 48 becomes 24.
	/// </summary>
	internal unsafe static am* Increment(am* p)
	{
		*(int*)p = *(int*)p - 24;
		return p;
	}

	/// <summary>
	/// Same store as ecl, for an int iterator.
	/// </summary>
	internal unsafe static _Vector_iterator_int* ecq(_Vector_iterator_int* p, int* _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	/// <summary>
	/// Reads the int pointer from the iterator's first word.
	/// </summary>
	internal unsafe static int* Unchecked(_Vector_iterator_int* p)
	{
		return *(int**)p;
	}

	internal unsafe static int* Unchecked(_Vector_const_iterator_int* p)
	{
		return *(int**)p;
	}

	/// <summary>
	/// Lowers the stored address by 4, one int-sized step, and returns p.
	/// </summary>
	internal unsafe static ap* Increment(ap* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	/// <summary>
	/// Writes _Right into the first word, which is where Unchecked reads from, and returns p.
	/// </summary>
	internal unsafe static _Vector_iterator_SipHeader* Rechecked(_Vector_iterator_SipHeader* p, SipHeader* _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	/// <summary>
	/// Reads the SipHeader pointer held at the start of the iterator.
	/// </summary>
	internal unsafe static SipHeader* Unchecked(_Vector_iterator_SipHeader* p)
	{
		return *(SipHeader**)p;
	}

	internal unsafe static SipHeader* Unchecked(_Vector_const_iterator_SipHeader* p)
	{
		return *(SipHeader**)p;
	}

	/// <summary>
	/// Stores an AuthCredInfo address into the iterator's first word.
	/// </summary>
	internal unsafe static _Vector_iterator_AuthCredInfo* Rechecked(_Vector_iterator_AuthCredInfo* p, AuthCredInfo* _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	internal unsafe static AuthCredInfo* Unchecked(_Vector_iterator_AuthCredInfo* p)
	{
		return *(AuthCredInfo**)p;
	}

	internal unsafe static AuthCredInfo* Unchecked(_Vector_const_iterator_AuthCredInfo* p)
	{
		return *(AuthCredInfo**)p;
	}

	/// <summary>
	/// Stores a SipMultipartPart address into the iterator's first word.
	/// </summary>
	internal unsafe static _Vector_iterator_SipMultipartPart* Rechecked(_Vector_iterator_SipMultipartPart* p, SipMultipartPart* _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	internal unsafe static SipMultipartPart* Unchecked(_Vector_iterator_SipMultipartPart* p)
	{
		return *(SipMultipartPart**)p;
	}

	internal unsafe static SipMultipartPart* Unchecked(_Vector_const_iterator_SipMultipartPart* p)
	{
		return *(SipMultipartPart**)p;
	}

	/// <summary>
	/// Stores a Buddy** address into the iterator's first word.
	/// </summary>
	internal unsafe static _Vector_iterator_Buddy_ptr* Rechecked(_Vector_iterator_Buddy_ptr* p, Buddy** _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	internal unsafe static Buddy** Unchecked(_Vector_iterator_Buddy_ptr* p)
	{
		return *(Buddy***)p;
	}

	internal unsafe static Buddy** Unchecked(_Vector_const_iterator_Buddy_ptr* p)
	{
		return *(Buddy***)p;
	}

	/// <summary>
	/// Lowers the stored address by 4, one pointer slot.
	/// </summary>
	internal unsafe static az* Increment(az* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	/// <summary>
	/// Stores an AudioMedia** address into the iterator's first word.
	/// </summary>
	internal unsafe static _Vector_iterator_AudioMedia_ptr* Rechecked(_Vector_iterator_AudioMedia_ptr* p, AudioMedia** _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	internal unsafe static AudioMedia** Unchecked(_Vector_iterator_AudioMedia_ptr* p)
	{
		return *(AudioMedia***)p;
	}

	internal unsafe static AudioMedia** Unchecked(_Vector_const_iterator_AudioMedia_ptr* p)
	{
		return *(AudioMedia***)p;
	}

	/// <summary>
	/// Lowers the stored address by 4 and returns p.
	/// </summary>
	internal unsafe static bc* Increment(bc* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	/// <summary>
	/// Stores a ToneDesc address into the iterator's first word.
	/// </summary>
	internal unsafe static _Vector_iterator_ToneDesc* Rechecked(_Vector_iterator_ToneDesc* p, ToneDesc* _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	internal unsafe static ToneDesc* Unchecked(_Vector_iterator_ToneDesc* p)
	{
		return *(ToneDesc**)p;
	}

	internal unsafe static ToneDesc* Unchecked(_Vector_const_iterator_ToneDesc* p)
	{
		return *(ToneDesc**)p;
	}

	/// <summary>
	/// Stores a ToneDigit address into the iterator's first word.
	/// </summary>
	internal unsafe static _Vector_iterator_ToneDigit* Rechecked(_Vector_iterator_ToneDigit* p, ToneDigit* _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	internal unsafe static ToneDigit* Unchecked(_Vector_iterator_ToneDigit* p)
	{
		return *(ToneDigit**)p;
	}

	internal unsafe static ToneDigit* Unchecked(_Vector_const_iterator_ToneDigit* p)
	{
		return *(ToneDigit**)p;
	}

	/// <summary>
	/// Guarded construct for ToneDigitMapDigit through Constructor. The storage is freed on an exception.
	/// </summary>
	internal unsafe static void edw(allocator_ToneDigitMapDigit* p, ToneDigitMapDigit* _Ptr, ToneDigitMapDigit* _Val)
	{
		ToneDigitMapDigit* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			// Constructor is the only call that can leave flag false and so trigger delete.
			Constructor(_Ptr, _Val);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Stores a ToneDigitMapDigit address into the iterator's first word.
	/// </summary>
	internal unsafe static _Vector_iterator_ToneDigitMapDigit* Rechecked(_Vector_iterator_ToneDigitMapDigit* p, ToneDigitMapDigit* _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	internal unsafe static ToneDigitMapDigit* Unchecked(_Vector_iterator_ToneDigitMapDigit* p)
	{
		return *(ToneDigitMapDigit**)p;
	}

	internal unsafe static ToneDigitMapDigit* Unchecked(_Vector_const_iterator_ToneDigitMapDigit* p)
	{
		return *(ToneDigitMapDigit**)p;
	}

	/// <summary>
	/// Stores a MediaFormat** address into the iterator's first word.
	/// </summary>
	internal unsafe static _Vector_iterator_MediaFormat_ptr* Rechecked(_Vector_iterator_MediaFormat_ptr* p, MediaFormat** _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	internal unsafe static MediaFormat** Unchecked(_Vector_iterator_MediaFormat_ptr* p)
	{
		return *(MediaFormat***)p;
	}

	internal unsafe static MediaFormat** Unchecked(_Vector_const_iterator_MediaFormat_ptr* p)
	{
		return *(MediaFormat***)p;
	}

	/// <summary>
	/// Lowers the stored address by 4, one slot.
	/// </summary>
	internal unsafe static bl* Increment(bl* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	/// <summary>
	/// Stores an AudioDevInfo** address into the iterator's first word.
	/// </summary>
	internal unsafe static _Vector_iterator_AudioDevInfo_ptr* Rechecked(_Vector_iterator_AudioDevInfo_ptr* p, AudioDevInfo** _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	internal unsafe static AudioDevInfo** Unchecked(_Vector_iterator_AudioDevInfo_ptr* p)
	{
		return *(AudioDevInfo***)p;
	}

	internal unsafe static AudioDevInfo** Unchecked(_Vector_const_iterator_AudioDevInfo_ptr* p)
	{
		return *(AudioDevInfo***)p;
	}

	/// <summary>
	/// Lowers the stored address by 4 and returns p.
	/// </summary>
	internal unsafe static bo* Increment(bo* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	/// <summary>
	/// Stores a CodecInfo** address into the iterator's first word.
	/// </summary>
	internal unsafe static _Vector_iterator_CodecInfo_ptr* Rechecked(_Vector_iterator_CodecInfo_ptr* p, CodecInfo** _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	internal unsafe static CodecInfo** Unchecked(_Vector_iterator_CodecInfo_ptr* p)
	{
		return *(CodecInfo***)p;
	}

	internal unsafe static CodecInfo** Unchecked(_Vector_const_iterator_CodecInfo_ptr* p)
	{
		return *(CodecInfo***)p;
	}

	/// <summary>
	/// Lowers the stored address by 4, one slot.
	/// </summary>
	internal unsafe static br* Increment(br* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	/// <summary>
	/// Stores a VideoDevInfo** address into the iterator's first word.
	/// </summary>
	internal unsafe static _Vector_iterator_VideoDevInfo_ptr* Rechecked(_Vector_iterator_VideoDevInfo_ptr* p, VideoDevInfo** _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	internal unsafe static VideoDevInfo** Unchecked(_Vector_iterator_VideoDevInfo_ptr* p)
	{
		return *(VideoDevInfo***)p;
	}

	internal unsafe static VideoDevInfo** Unchecked(_Vector_const_iterator_VideoDevInfo_ptr* p)
	{
		return *(VideoDevInfo***)p;
	}

	/// <summary>
	/// Lowers the stored address by 4 and returns p.
	/// </summary>
	internal unsafe static bu* Increment(bu* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	/// <summary>
	/// Stores a CodecFmtp address into the iterator's first word.
	/// </summary>
	internal unsafe static _Vector_iterator_CodecFmtp* Rechecked(_Vector_iterator_CodecFmtp* p, CodecFmtp* _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	/// <summary>
	/// Reads the CodecFmtp pointer held at the start of the iterator.
	/// </summary>
	internal unsafe static CodecFmtp* Unchecked(_Vector_iterator_CodecFmtp* p)
	{
		return *(CodecFmtp**)p;
	}

	internal unsafe static CodecFmtp* Unchecked(_Vector_const_iterator_CodecFmtp* p)
	{
		return *(CodecFmtp**)p;
	}

	/// <summary>
	/// Stores a CallMediaInfo address into the iterator's first word.
	/// </summary>
	internal unsafe static _Vector_iterator_CallMediaInfo* Rechecked(_Vector_iterator_CallMediaInfo* p, CallMediaInfo* _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	/// <summary>
	/// Reads the CallMediaInfo pointer back from the iterator's first word.
	/// </summary>
	internal unsafe static CallMediaInfo* Unchecked(_Vector_iterator_CallMediaInfo* p)
	{
		return *(CallMediaInfo**)p;
	}
}
