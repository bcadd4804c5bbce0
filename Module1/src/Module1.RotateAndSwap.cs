/*
 * Provides raw-pointer helpers for native vector-style storage of strings, ints, object pointers
 * and fixed-size records. The helpers cover iterator dereference and step-back, rotation that
 * reports where the old first element lands, element swaps, range copies, and construction of one
 * element in place. Each iterator is read as a struct whose first 32-bit word holds the current
 * element address, so stepping and dereferencing work on that word directly. Tag methods return a
 * scalar or non-scalar tag, and the copy overloads are split by that tag: scalar ranges move as
 * one memmove block, while non-scalar ranges are assigned element by element. All address
 * arithmetic casts pointers to int and uses fixed element sizes of 4, 8, 12, 24, 32, 48, 88, 176
 * and 184 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Returns the element address stored in the iterator's first word as is, with no range or
	/// validity check against the owning container.
	/// </summary>
	internal static unsafe pj.CallMediaInfo* Unchecked(std._Vector_const_iterator_CallMediaInfo* p)
	{
		return *(pj.CallMediaInfo**)p;
	}

	/// <summary>
	/// The iterator's first word is the address of the current 24-byte string, so dereferencing
	/// just reinterprets that word as a string pointer.
	/// </summary>
	internal static unsafe std.basic_string* Dereference(std._Vector_iterator_string* p)
	{
		return *(std.basic_string**)p;
	}

	/// <summary>
	/// Steps back one string by subtracting 24 from the stored address in place, for example 1048
	/// becomes 1024. It returns the same iterator so calls can be chained.
	/// </summary>
	internal static unsafe std._Vector_iterator_string* Decrement(std._Vector_iterator_string* p)
	{
		*(int*)p = *(int*)p + -24;
		return p;
	}

	internal static unsafe std.mg* Increment(std.mg* p)
	{
		*(int*)p = *(int*)p + -24;
		return p;
	}

	/// <summary>
	/// The first word of an int iterator is the address of the current int, and it is returned
	/// unchanged.
	/// </summary>
	internal static unsafe int* Dereference(std._Vector_iterator_int* p)
	{
		return *(int**)p;
	}

	/// <summary>
	/// Moves back one int by subtracting 4 from the stored address in place, for example 2000
	/// becomes 1996.
	/// </summary>
	internal static unsafe std._Vector_iterator_int* Decrement(std._Vector_iterator_int* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	internal static unsafe std.mh* Increment(std.mh* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	/// <summary>
	/// Pointer-vector iterators hold the address of a slot holding a pointer, so the result points
	/// at the slot, not at the pointed-to object.
	/// </summary>
	internal static unsafe pj.Buddy** Dereference(std._Vector_iterator_Buddy_ptr* p)
	{
		return *(pj.Buddy***)p;
	}

	/// <summary>
	/// Pointer slots are 4 bytes here because addresses are handled as 32-bit ints, so a step back
	/// subtracts 4.
	/// </summary>
	internal static unsafe std._Vector_iterator_Buddy_ptr* Decrement(std._Vector_iterator_Buddy_ptr* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	internal static unsafe std.mi* Increment(std.mi* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	internal static unsafe pj.AudioMedia** Dereference(std._Vector_iterator_AudioMedia_ptr* p)
	{
		return *(pj.AudioMedia***)p;
	}

	internal static unsafe std._Vector_iterator_AudioMedia_ptr* Decrement(std._Vector_iterator_AudioMedia_ptr* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	internal static unsafe std.mj* Increment(std.mj* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	internal static unsafe pj.MediaFormat** Dereference(std._Vector_iterator_MediaFormat_ptr* p)
	{
		return *(pj.MediaFormat***)p;
	}

	internal static unsafe std._Vector_iterator_MediaFormat_ptr* Decrement(std._Vector_iterator_MediaFormat_ptr* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	internal static unsafe std.mw* Increment(std.mw* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	internal static unsafe pj.AudioDevInfo** Dereference(std._Vector_iterator_AudioDevInfo_ptr* p)
	{
		return *(pj.AudioDevInfo***)p;
	}

	internal static unsafe std._Vector_iterator_AudioDevInfo_ptr* Decrement(std._Vector_iterator_AudioDevInfo_ptr* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	internal static unsafe std.mx* Increment(std.mx* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	internal static unsafe pj.CodecInfo** Dereference(std._Vector_iterator_CodecInfo_ptr* p)
	{
		return *(pj.CodecInfo***)p;
	}

	internal static unsafe std._Vector_iterator_CodecInfo_ptr* Decrement(std._Vector_iterator_CodecInfo_ptr* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	internal static unsafe std.my* Increment(std.my* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	internal static unsafe pj.VideoDevInfo** Dereference(std._Vector_iterator_VideoDevInfo_ptr* p)
	{
		return *(pj.VideoDevInfo***)p;
	}

	internal static unsafe std._Vector_iterator_VideoDevInfo_ptr* Decrement(std._Vector_iterator_VideoDevInfo_ptr* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	internal static unsafe std.mz* Increment(std.mz* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	/// <summary>
	/// The const string iterator has the same layout as the mutable one, so reading its first word
	/// yields the same string address.
	/// </summary>
	internal static unsafe std.basic_string* Dereference(std._Vector_const_iterator_string* p)
	{
		return *(std.basic_string**)p;
	}

	/// <summary>
	/// Same 24-byte step as the mutable string iterator, applied in place to the const iterator.
	/// </summary>
	internal static unsafe std._Vector_const_iterator_string* Decrement(std._Vector_const_iterator_string* p)
	{
		*(int*)p = *(int*)p + -24;
		return p;
	}

	internal static unsafe int* Dereference(std._Vector_const_iterator_int* p)
	{
		return *(int**)p;
	}

	internal static unsafe std._Vector_const_iterator_int* Decrement(std._Vector_const_iterator_int* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	internal static unsafe pj.Buddy** Dereference(std._Vector_const_iterator_Buddy_ptr* p)
	{
		return *(pj.Buddy***)p;
	}

	internal static unsafe std._Vector_const_iterator_Buddy_ptr* Decrement(std._Vector_const_iterator_Buddy_ptr* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	internal static unsafe pj.AudioMedia** Dereference(std._Vector_const_iterator_AudioMedia_ptr* p)
	{
		return *(pj.AudioMedia***)p;
	}

	internal static unsafe std._Vector_const_iterator_AudioMedia_ptr* Decrement(std._Vector_const_iterator_AudioMedia_ptr* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	internal static unsafe pj.MediaFormat** Dereference(std._Vector_const_iterator_MediaFormat_ptr* p)
	{
		return *(pj.MediaFormat***)p;
	}

	internal static unsafe std._Vector_const_iterator_MediaFormat_ptr* Decrement(std._Vector_const_iterator_MediaFormat_ptr* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	internal static unsafe pj.AudioDevInfo** Dereference(std._Vector_const_iterator_AudioDevInfo_ptr* p)
	{
		return *(pj.AudioDevInfo***)p;
	}

	internal static unsafe std._Vector_const_iterator_AudioDevInfo_ptr* Decrement(std._Vector_const_iterator_AudioDevInfo_ptr* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	internal static unsafe pj.CodecInfo** Dereference(std._Vector_const_iterator_CodecInfo_ptr* p)
	{
		return *(pj.CodecInfo***)p;
	}

	internal static unsafe std._Vector_const_iterator_CodecInfo_ptr* Decrement(std._Vector_const_iterator_CodecInfo_ptr* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	internal static unsafe pj.VideoDevInfo** Dereference(std._Vector_const_iterator_VideoDevInfo_ptr* p)
	{
		return *(pj.VideoDevInfo***)p;
	}

	internal static unsafe std._Vector_const_iterator_VideoDevInfo_ptr* Decrement(std._Vector_const_iterator_VideoDevInfo_ptr* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	/// <summary>
	/// Returns where the element that started at _First ends up after the rotation, computed as
	/// _First plus the byte length of [_Mid, _Last). Example: _First=1000, _Mid=1048, _Last=1120
	/// gives (72/24)*24+1000 = 1072.
	/// </summary>
	internal static unsafe std.basic_string* Rotate(std.basic_string* _First, std.basic_string* _Mid, std.basic_string* _Last)
	{
		// The five-argument overload runs only when both halves are non-empty. Without it,
		// _First==_Mid returns _Last and _Mid==_Last returns _First, with no elements moved.
		if ((_First != _Mid) && (_Mid != _Last))
			Rotate(_First, _Mid, _Last, (uint)0, (uint)0);
		// Dividing by 24 and multiplying back keeps the offset a whole number of strings before it
		// is added to _First.
		return (std.basic_string*)(((int)_Last - (int)_Mid) / 24 * 24 + (int)_First);
	}

	/// <summary>
	/// Strings are exchanged through StrSwap instead of a byte swap done here.
	/// </summary>
	internal static unsafe void IterSwap(std.basic_string* _Left, std.basic_string* _Right)
	{
		StrSwap(_Left, _Right);
	}

	/// <summary>
	/// Strings get the non-scalar tag so that range copies pick the element-by-element overload
	/// (dny) instead of memmove. The arguments are not read.
	/// </summary>
	internal static unsafe std._Nonscalar_ptr_iterator_tag ftu(std.basic_string* first, std.basic_string* last)
	{
		return new std._Nonscalar_ptr_iterator_tag();
	}

	/// <summary>
	/// Copies [_First, _Last) forward into _Dest, one string at a time, and returns one past the
	/// last written slot. An empty range returns _Dest unchanged.
	/// </summary>
	internal static unsafe std.basic_string* dny(std.basic_string* _First, std.basic_string* _Last, std.basic_string* _Dest, std._Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
			do
			{
				// A string can keep its characters behind the pointer at offset 0, so each
				// destination is assigned through OperatorAssign rather than byte-copied.
				OperatorAssign(_Dest, _First);
				_Dest = (std.basic_string*)((int)_Dest + 24);
				_First = (std.basic_string*)((int)_First + 24);
			}
			while (_First != _Last);
		// The caller gets back the end of the written range, for example 3 strings from 5000 end
		// at 5072.
		return _Dest;
	}

	/// <summary>
	/// Compares two strings by content, returning true only when Compare reports zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEqual(std.basic_string* _Left, std.basic_string* _Right)
	{
		sbyte* ptr;
		// The right string's length is the word at offset 16.
		uint num = (uint)*(int*)((int)_Right + 16);
		// When the word at offset 20 is 16 or more, the characters sit in a separate buffer whose
		// address is stored at offset 0. Below 16 they sit inline at the start of the struct.
		if ((uint)*(int*)((int)_Right + 20) >= 16u)
			ptr = *(sbyte**)_Right;
		else
			ptr = (sbyte*)_Right;
		// Compares the left string from position 0 over its full length (its word at offset 16)
		// against the right characters and length, so "abc" against "abc" yields 0 and returns
		// true.
		return (byte)((Compare(_Left, 0u, (uint)*(int*)((int)_Left + 16), ptr, num) == 0) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Same rotation contract for ints: shifting right by 2 and multiplying by 4 rounds to whole
	/// ints. Example: _First=100, _Mid=108, _Last=120 gives 3*4+100 = 112.
	/// </summary>
	internal static unsafe int* Rotate(int* _First, int* _Mid, int* _Last)
	{
		if ((_First != _Mid) && (_Mid != _Last))
			Rotate(_First, _Mid, _Last, (uint)0, (uint)0);
		return (int*)((((int)_Last - (int)_Mid) >> 2) * 4 + (int)_First);
	}

	/// <summary>
	/// Plain three-step swap of the two int values through a temporary.
	/// </summary>
	internal static unsafe void IterSwap(int* _Left, int* _Right)
	{
		int num = *_Left;
		*_Left = *_Right;
		*_Right = num;
	}

	/// <summary>
	/// Ints take the scalar tag, which routes range copies to the memmove overload (dol).
	/// </summary>
	internal static unsafe std._Scalar_ptr_iterator_tag PointerCategory(int* first, int* last)
	{
		return new std._Scalar_ptr_iterator_tag();
	}

	/// <summary>
	/// Copies the ints as one block; memmove tolerates overlapping source and destination. Returns
	/// _Dest advanced by the copied byte count.
	/// </summary>
	internal static unsafe int* dol(int* _First, int* _Last, int* _Dest, std._Scalar_ptr_iterator_tag tag)
	{
		// Byte count of the range, for example 5 ints from 200 to 220 gives 20.
		uint num = (uint)((((int)_Last - (int)_First) >> 2) * 4);
		memmove((void*)_Dest, (void*)_First, num);
		return (int*)((int)num + (int)_Dest);
	}

	/// <summary>
	/// 88-byte records: the returned position is _First plus the tail length rounded to whole
	/// records.
	/// </summary>
	internal static unsafe pj.SipHeader* Rotate(pj.SipHeader* _First, pj.SipHeader* _Mid, pj.SipHeader* _Last)
	{
		if ((_First != _Mid) && (_Mid != _Last))
			Rotate(_First, _Mid, _Last, (uint)0, (uint)0);
		return (pj.SipHeader*)(((int)_Last - (int)_Mid) / 88 * 88 + (int)_First);
	}

	/// <summary>
	/// Record exchange is handed to the Swap overload for this type.
	/// </summary>
	internal static unsafe void IterSwap(pj.SipHeader* _Left, pj.SipHeader* _Right)
	{
		Swap(_Left, _Right);
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag fts(pj.SipHeader* first, pj.SipHeader* last)
	{
		return new std._Nonscalar_ptr_iterator_tag();
	}

	/// <summary>
	/// Same rotation rule for 176-byte records. When _Mid==_Last the result is _First.
	/// </summary>
	internal static unsafe pj.AuthCredInfo* Rotate(pj.AuthCredInfo* _First, pj.AuthCredInfo* _Mid, pj.AuthCredInfo* _Last)
	{
		if ((_First != _Mid) && (_Mid != _Last))
			Rotate(_First, _Mid, _Last, (uint)0, (uint)0);
		return (pj.AuthCredInfo*)(((int)_Last - (int)_Mid) / 176 * 176 + (int)_First);
	}

	internal static unsafe void IterSwap(pj.AuthCredInfo* _Left, pj.AuthCredInfo* _Right)
	{
		Swap(_Left, _Right);
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag ftx(pj.AuthCredInfo* first, pj.AuthCredInfo* last)
	{
		return new std._Nonscalar_ptr_iterator_tag();
	}

	/// <summary>
	/// Element-wise forward copy with a 176-byte stride, assigning each record through
	/// OperatorAssign. Returns the end of the written range, or _Dest for an empty source.
	/// </summary>
	internal static unsafe pj.AuthCredInfo* dpg(pj.AuthCredInfo* _First, pj.AuthCredInfo* _Last, pj.AuthCredInfo* _Dest, std._Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
			do
			{
				OperatorAssign(_Dest, _First);
				_Dest = (pj.AuthCredInfo*)((int)_Dest + 176);
				_First = (pj.AuthCredInfo*)((int)_First + 176);
			}
			while (_First != _Last);
		return _Dest;
	}

	/// <summary>
	/// Same rotation rule for 184-byte records.
	/// </summary>
	internal static unsafe pj.SipMultipartPart* Rotate(pj.SipMultipartPart* _First, pj.SipMultipartPart* _Mid, pj.SipMultipartPart* _Last)
	{
		if ((_First != _Mid) && (_Mid != _Last))
			Rotate(_First, _Mid, _Last, (uint)0, (uint)0);
		return (pj.SipMultipartPart*)(((int)_Last - (int)_Mid) / 184 * 184 + (int)_First);
	}

	internal static unsafe void IterSwap(pj.SipMultipartPart* _Left, pj.SipMultipartPart* _Right)
	{
		Swap(_Left, _Right);
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag ftt(pj.SipMultipartPart* first, pj.SipMultipartPart* last)
	{
		return new std._Nonscalar_ptr_iterator_tag();
	}

	/// <summary>
	/// Element-wise forward copy with a 184-byte stride. Returns the end of the written range.
	/// </summary>
	internal static unsafe pj.SipMultipartPart* dpo(pj.SipMultipartPart* _First, pj.SipMultipartPart* _Last, pj.SipMultipartPart* _Dest, std._Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
			do
			{
				OperatorAssign(_Dest, _First);
				_Dest = (pj.SipMultipartPart*)((int)_Dest + 184);
				_First = (pj.SipMultipartPart*)((int)_First + 184);
			}
			while (_First != _Last);
		return _Dest;
	}

	/// <summary>
	/// Rotates a vector of object pointers. Only the 4-byte pointer slots move, never the
	/// pointed-to objects.
	/// </summary>
	internal static unsafe pj.Buddy** Rotate(pj.Buddy** _First, pj.Buddy** _Mid, pj.Buddy** _Last)
	{
		if ((_First != _Mid) && (_Mid != _Last))
			Rotate(_First, _Mid, _Last, (uint)0, (uint)0);
		return (pj.Buddy**)((((int)_Last - (int)_Mid) >> 2) * 4 + (int)_First);
	}

	/// <summary>
	/// Exchanges the two pointer values, leaving both objects where they are.
	/// </summary>
	internal static unsafe void IterSwap(pj.Buddy** _Left, pj.Buddy** _Right)
	{
		pj.Buddy* ptr = *_Left;
		*_Left = *_Right;
		*_Right = ptr;
	}

	internal static unsafe std._Scalar_ptr_iterator_tag fty(pj.Buddy** first, pj.Buddy** last)
	{
		return new std._Scalar_ptr_iterator_tag();
	}

	/// <summary>
	/// Moves the pointer values as raw bytes, so source and destination slots end up pointing at
	/// the same objects.
	/// </summary>
	internal static unsafe pj.Buddy** CopyImpl(pj.Buddy** _First, pj.Buddy** _Last, pj.Buddy** _Dest, std._Scalar_ptr_iterator_tag tag)
	{
		uint num = (uint)((((int)_Last - (int)_First) >> 2) * 4);
		memmove((void*)_Dest, (void*)_First, num);
		return (pj.Buddy**)((int)num + (int)_Dest);
	}

	internal static unsafe pj.AudioMedia** Rotate(pj.AudioMedia** _First, pj.AudioMedia** _Mid, pj.AudioMedia** _Last)
	{
		if ((_First != _Mid) && (_Mid != _Last))
			Rotate(_First, _Mid, _Last, (uint)0, (uint)0);
		return (pj.AudioMedia**)((((int)_Last - (int)_Mid) >> 2) * 4 + (int)_First);
	}

	internal static unsafe void IterSwap(pj.AudioMedia** _Left, pj.AudioMedia** _Right)
	{
		pj.AudioMedia* ptr = *_Left;
		*_Left = *_Right;
		*_Right = ptr;
	}

	internal static unsafe std._Scalar_ptr_iterator_tag ftv(pj.AudioMedia** first, pj.AudioMedia** last)
	{
		return new std._Scalar_ptr_iterator_tag();
	}

	internal static unsafe pj.AudioMedia** CopyImpl(pj.AudioMedia** _First, pj.AudioMedia** _Last, pj.AudioMedia** _Dest, std._Scalar_ptr_iterator_tag tag)
	{
		uint num = (uint)((((int)_Last - (int)_First) >> 2) * 4);
		memmove((void*)_Dest, (void*)_First, num);
		return (pj.AudioMedia**)((int)num + (int)_Dest);
	}

	/// <summary>
	/// 12-byte records: the tail length is divided and multiplied by 12 to stay on element
	/// boundaries.
	/// </summary>
	internal static unsafe pj.ToneDesc* Rotate(pj.ToneDesc* _First, pj.ToneDesc* _Mid, pj.ToneDesc* _Last)
	{
		if ((_First != _Mid) && (_Mid != _Last))
			Rotate(_First, _Mid, _Last, (uint)0, (uint)0);
		return (pj.ToneDesc*)(((int)_Last - (int)_Mid) / 12 * 12 + (int)_First);
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag fua(pj.ToneDesc* first, pj.ToneDesc* last)
	{
		return new std._Nonscalar_ptr_iterator_tag();
	}

	/// <summary>
	/// Shifting by 3 and multiplying by 8 rounds the offset to whole 8-byte records.
	/// </summary>
	internal static unsafe pj.ToneDigit* Rotate(pj.ToneDigit* _First, pj.ToneDigit* _Mid, pj.ToneDigit* _Last)
	{
		if ((_First != _Mid) && (_Mid != _Last))
			Rotate(_First, _Mid, _Last, (uint)0, (uint)0);
		return (pj.ToneDigit*)((((int)_Last - (int)_Mid) >> 3) * 8 + (int)_First);
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag fub(pj.ToneDigit* first, pj.ToneDigit* last)
	{
		return new std._Nonscalar_ptr_iterator_tag();
	}

	/// <summary>
	/// Records here are 32 bytes, hence the shift by 5 and multiply by 32.
	/// </summary>
	internal static unsafe pj.ToneDigitMapDigit* Rotate(pj.ToneDigitMapDigit* _First, pj.ToneDigitMapDigit* _Mid, pj.ToneDigitMapDigit* _Last)
	{
		if ((_First != _Mid) && (_Mid != _Last))
			Rotate(_First, _Mid, _Last, (uint)0, (uint)0);
		return (pj.ToneDigitMapDigit*)((((int)_Last - (int)_Mid) >> 5) * 32 + (int)_First);
	}

	internal static unsafe void IterSwap(pj.ToneDigitMapDigit* _Left, pj.ToneDigitMapDigit* _Right)
	{
		Swap(_Left, _Right);
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag fuc(pj.ToneDigitMapDigit* first, pj.ToneDigitMapDigit* last)
	{
		return new std._Nonscalar_ptr_iterator_tag();
	}

	/// <summary>
	/// Copies 32-byte records forward and returns the end of the written range.
	/// </summary>
	internal static unsafe pj.ToneDigitMapDigit* CopyImpl(pj.ToneDigitMapDigit* _First, pj.ToneDigitMapDigit* _Last, pj.ToneDigitMapDigit* _Dest, std._Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
			do
			{
				// Each record begins with a 24-byte string that needs proper assignment. The two
				// words at offsets 24 and 28 are plain values and are copied directly.
				OperatorAssign((std.basic_string*)_Dest, (std.basic_string*)_First);
				*(int*)((int)_Dest + 24) = *(int*)((int)_First + 24);
				*(int*)((int)_Dest + 28) = *(int*)((int)_First + 28);
				_Dest = (pj.ToneDigitMapDigit*)((int)_Dest + 32);
				_First = (pj.ToneDigitMapDigit*)((int)_First + 32);
			}
			while (_First != _Last);
		return _Dest;
	}

	/// <summary>
	/// Rotation over 4-byte pointer slots, with the same return rule as the other pointer
	/// overloads.
	/// </summary>
	internal static unsafe pj.MediaFormat** Rotate(pj.MediaFormat** _First, pj.MediaFormat** _Mid, pj.MediaFormat** _Last)
	{
		if ((_First != _Mid) && (_Mid != _Last))
			Rotate(_First, _Mid, _Last, (uint)0, (uint)0);
		return (pj.MediaFormat**)((((int)_Last - (int)_Mid) >> 2) * 4 + (int)_First);
	}

	internal static unsafe void IterSwap(pj.MediaFormat** _Left, pj.MediaFormat** _Right)
	{
		pj.MediaFormat* ptr = *_Left;
		*_Left = *_Right;
		*_Right = ptr;
	}

	/// <summary>
	/// Pointer slots count as scalar, so their copies use the memmove overload below.
	/// </summary>
	internal static unsafe std._Scalar_ptr_iterator_tag PointerCategory(pj.MediaFormat** first, pj.MediaFormat** last)
	{
		return new std._Scalar_ptr_iterator_tag();
	}

	/// <summary>
	/// Block copy of pointer values, returning _Dest plus the byte count, for example 4 slots give
	/// _Dest+16.
	/// </summary>
	internal static unsafe pj.MediaFormat** CopyImpl(pj.MediaFormat** _First, pj.MediaFormat** _Last, pj.MediaFormat** _Dest, std._Scalar_ptr_iterator_tag tag)
	{
		uint num = (uint)((((int)_Last - (int)_First) >> 2) * 4);
		memmove((void*)_Dest, (void*)_First, num);
		return (pj.MediaFormat**)((int)num + (int)_Dest);
	}

	internal static unsafe pj.AudioDevInfo** Rotate(pj.AudioDevInfo** _First, pj.AudioDevInfo** _Mid, pj.AudioDevInfo** _Last)
	{
		if ((_First != _Mid) && (_Mid != _Last))
			Rotate(_First, _Mid, _Last, (uint)0, (uint)0);
		return (pj.AudioDevInfo**)((((int)_Last - (int)_Mid) >> 2) * 4 + (int)_First);
	}

	/// <summary>
	/// Swaps the two stored pointers through a temporary.
	/// </summary>
	internal static unsafe void IterSwap(pj.AudioDevInfo** _Left, pj.AudioDevInfo** _Right)
	{
		pj.AudioDevInfo* ptr = *_Left;
		*_Left = *_Right;
		*_Right = ptr;
	}

	internal static unsafe std._Scalar_ptr_iterator_tag PointerCategory(pj.AudioDevInfo** first, pj.AudioDevInfo** last)
	{
		return new std._Scalar_ptr_iterator_tag();
	}

	internal static unsafe pj.AudioDevInfo** CopyImpl(pj.AudioDevInfo** _First, pj.AudioDevInfo** _Last, pj.AudioDevInfo** _Dest, std._Scalar_ptr_iterator_tag tag)
	{
		uint num = (uint)((((int)_Last - (int)_First) >> 2) * 4);
		memmove((void*)_Dest, (void*)_First, num);
		return (pj.AudioDevInfo**)((int)num + (int)_Dest);
	}

	internal static unsafe pj.CodecInfo** Rotate(pj.CodecInfo** _First, pj.CodecInfo** _Mid, pj.CodecInfo** _Last)
	{
		if ((_First != _Mid) && (_Mid != _Last))
			Rotate(_First, _Mid, _Last, (uint)0, (uint)0);
		return (pj.CodecInfo**)((((int)_Last - (int)_Mid) >> 2) * 4 + (int)_First);
	}

	/// <summary>
	/// Only the pointer values change places.
	/// </summary>
	internal static unsafe void IterSwap(pj.CodecInfo** _Left, pj.CodecInfo** _Right)
	{
		pj.CodecInfo* ptr = *_Left;
		*_Left = *_Right;
		*_Right = ptr;
	}

	internal static unsafe std._Scalar_ptr_iterator_tag ftw(pj.CodecInfo** first, pj.CodecInfo** last)
	{
		return new std._Scalar_ptr_iterator_tag();
	}

	/// <summary>
	/// Same memmove block copy as the other pointer vectors.
	/// </summary>
	internal static unsafe pj.CodecInfo** CopyImpl(pj.CodecInfo** _First, pj.CodecInfo** _Last, pj.CodecInfo** _Dest, std._Scalar_ptr_iterator_tag tag)
	{
		uint num = (uint)((((int)_Last - (int)_First) >> 2) * 4);
		memmove((void*)_Dest, (void*)_First, num);
		return (pj.CodecInfo**)((int)num + (int)_Dest);
	}

	internal static unsafe pj.VideoDevInfo** Rotate(pj.VideoDevInfo** _First, pj.VideoDevInfo** _Mid, pj.VideoDevInfo** _Last)
	{
		if ((_First != _Mid) && (_Mid != _Last))
			Rotate(_First, _Mid, _Last, (uint)0, (uint)0);
		return (pj.VideoDevInfo**)((((int)_Last - (int)_Mid) >> 2) * 4 + (int)_First);
	}

	internal static unsafe void IterSwap(pj.VideoDevInfo** _Left, pj.VideoDevInfo** _Right)
	{
		pj.VideoDevInfo* ptr = *_Left;
		*_Left = *_Right;
		*_Right = ptr;
	}

	internal static unsafe std._Scalar_ptr_iterator_tag PointerCategory(pj.VideoDevInfo** first, pj.VideoDevInfo** last)
	{
		return new std._Scalar_ptr_iterator_tag();
	}

	/// <summary>
	/// Block copy of pointer slots. An empty range copies 0 bytes and returns _Dest.
	/// </summary>
	internal static unsafe pj.VideoDevInfo** CopyImpl(pj.VideoDevInfo** _First, pj.VideoDevInfo** _Last, pj.VideoDevInfo** _Dest, std._Scalar_ptr_iterator_tag tag)
	{
		uint num = (uint)((((int)_Last - (int)_First) >> 2) * 4);
		memmove((void*)_Dest, (void*)_First, num);
		return (pj.VideoDevInfo**)((int)num + (int)_Dest);
	}

	/// <summary>
	/// 48-byte records: the tail length is rounded to whole records before being added to _First.
	/// </summary>
	internal static unsafe pj.CodecFmtp* Rotate(pj.CodecFmtp* _First, pj.CodecFmtp* _Mid, pj.CodecFmtp* _Last)
	{
		if ((_First != _Mid) && (_Mid != _Last))
			Rotate(_First, _Mid, _Last, (uint)0, (uint)0);
		return (pj.CodecFmtp*)(((int)_Last - (int)_Mid) / 48 * 48 + (int)_First);
	}

	internal static unsafe void IterSwap(pj.CodecFmtp* _Left, pj.CodecFmtp* _Right)
	{
		Swap(_Left, _Right);
	}

	/// <summary>
	/// These records hold strings, so they take the non-scalar tag and are copied element by
	/// element.
	/// </summary>
	internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(pj.CodecFmtp* first, pj.CodecFmtp* last)
	{
		return new std._Nonscalar_ptr_iterator_tag();
	}

	/// <summary>
	/// Forward element-wise copy with a 48-byte stride. Returns the end of the written range.
	/// </summary>
	internal static unsafe pj.CodecFmtp* CopyImpl(pj.CodecFmtp* _First, pj.CodecFmtp* _Last, pj.CodecFmtp* _Dest, std._Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
			do
			{
				// Each record holds two strings, one at offset 0 and one at offset 24, and both
				// are assigned through OperatorAssign.
				OperatorAssign((std.basic_string*)_Dest, (std.basic_string*)_First);
				OperatorAssign((std.basic_string*)((int)_Dest + 24), (std.basic_string*)((int)_First + 24));
				_Dest = (pj.CodecFmtp*)((int)_Dest + 48);
				_First = (pj.CodecFmtp*)((int)_First + 48);
			}
			while (_First != _Last);
		return _Dest;
	}

	/// <summary>
	/// 32-byte records: shifting by 5 and multiplying by 32 keeps the result on a record boundary.
	/// </summary>
	internal static unsafe pj.CallMediaInfo* Rotate(pj.CallMediaInfo* _First, pj.CallMediaInfo* _Mid, pj.CallMediaInfo* _Last)
	{
		if ((_First != _Mid) && (_Mid != _Last))
			Rotate(_First, _Mid, _Last, (uint)0, (uint)0);
		return (pj.CallMediaInfo*)((((int)_Last - (int)_Mid) >> 5) * 32 + (int)_First);
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag ftz(pj.CallMediaInfo* first, pj.CallMediaInfo* last)
	{
		return new std._Nonscalar_ptr_iterator_tag();
	}

	/// <summary>
	/// Always yields the non-scalar tag for this mix of a const iterator and a raw pointer. Neither
	/// argument is read.
	/// </summary>
	internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std._Vector_const_iterator_int* left, int** right)
	{
		return new std._Nonscalar_ptr_iterator_tag();
	}

	/// <summary>
	/// Unconditionally reports the two allocators as equal, so no allocator state can make them
	/// differ.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AllocatorsEqual(std.allocator_int* left, std.allocator_int* right)
	{
		return true;
	}

	/// <summary>
	/// Returns the tag pointer it was given. The iterator argument is not read.
	/// </summary>
	internal static unsafe std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* p, std.df* iterator)
	{
		return p;
	}

	/// <summary>
	/// memmove returns its destination, so adding the byte count gives one past the last copied
	/// int, for example 3 ints into 400 give 412.
	/// </summary>
	internal static unsafe int* UninitCopy(int* _First, int* _Last, int* _Dest, std._Wrap_alloc_int* allocator, std._Scalar_ptr_iterator_tag tag)
	{
		uint num = (uint)((((int)_Last - (int)_First) >> 2) * 4);
		return (int*)((int)memmove((void*)_Dest, (void*)_First, num) + (int)num);
	}

	/// <summary>
	/// Stores one int into already-allocated storage at _Ptr. The flag records success so the
	/// cleanup below knows whether to release the slot.
	/// </summary>
	internal static unsafe void ejp(std.allocator_int* p, int* _Ptr, int* _V0)
	{
		int* ptr = _Ptr;
		bool flag = false;
		try
		{
			// A null target writes nothing but still counts as done, so nothing is deleted.
			if (_Ptr == null)
				flag = true;
			else
			{
				*_Ptr = *_V0;
				flag = true;
			}
		}
		finally
		{
			// The flag is still false only if the store threw, and only then is delete called on
			// the slot.
			if (!flag)
				delete((void*)ptr, (void*)_Ptr);
		}
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std._Vector_const_iterator_MediaFormat_ptr* left, pj.MediaFormat*** right)
	{
		return new std._Nonscalar_ptr_iterator_tag();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AllocatorsEqual(std.allocator_MediaFormat_ptr* left, std.allocator_MediaFormat_ptr* right)
	{
		return true;
	}

	/// <summary>
	/// Block copy into raw slots that returns the end of the written range through memmove's
	/// destination return value.
	/// </summary>
	internal static unsafe pj.MediaFormat** UninitCopy(pj.MediaFormat** _First, pj.MediaFormat** _Last, pj.MediaFormat** _Dest, std._Wrap_alloc_MediaFormat_ptr* allocator, std._Scalar_ptr_iterator_tag tag)
	{
		uint num = (uint)((((int)_Last - (int)_First) >> 2) * 4);
		return (pj.MediaFormat**)((int)memmove((void*)_Dest, (void*)_First, num) + (int)num);
	}

	/// <summary>
	/// Same construct-or-release pattern as ejp, applied to one pointer slot.
	/// </summary>
	internal static unsafe void eju(std.allocator_MediaFormat_ptr* p, pj.MediaFormat** _Ptr, pj.MediaFormat** _V0)
	{
		pj.MediaFormat** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
				flag = true;
			else
			{
				*_Ptr = *_V0;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
				delete((void*)ptr, (void*)_Ptr);
		}
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std._Vector_const_iterator_AudioDevInfo_ptr* left, pj.AudioDevInfo*** right)
	{
		return new std._Nonscalar_ptr_iterator_tag();
	}

	/// <summary>
	/// Copies one pointer into the slot at _Ptr. Delete runs only if the write throws before the
	/// flag is set.
	/// </summary>
	internal static unsafe void ejx(std.allocator_AudioDevInfo_ptr* p, pj.AudioDevInfo** _Ptr, pj.AudioDevInfo** _V0)
	{
		pj.AudioDevInfo** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
				flag = true;
			else
			{
				*_Ptr = *_V0;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
				delete((void*)ptr, (void*)_Ptr);
		}
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std._Vector_const_iterator_VideoDevInfo_ptr* left, pj.VideoDevInfo*** right)
	{
		return new std._Nonscalar_ptr_iterator_tag();
	}

	/// <summary>
	/// Same guarded store for a video-device pointer slot. A null _Ptr leaves memory untouched.
	/// </summary>
	internal static unsafe void eka(std.allocator_VideoDevInfo_ptr* p, pj.VideoDevInfo** _Ptr, pj.VideoDevInfo** _V0)
	{
		pj.VideoDevInfo** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
				flag = true;
			else
			{
				*_Ptr = *_V0;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
				delete((void*)ptr, (void*)_Ptr);
		}
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std._Vector_const_iterator_CodecFmtp* left, pj.CodecFmtp** right)
	{
		return new std._Nonscalar_ptr_iterator_tag();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AllocatorsEqual(std.allocator_CodecFmtp* left, std.allocator_CodecFmtp* right)
	{
		return true;
	}

	/// <summary>
	/// Builds one 48-byte record in place from _V0, releasing the slot only if Constructor throws.
	/// </summary>
	internal static unsafe void ekf(std.allocator_CodecFmtp* p, pj.CodecFmtp* _Ptr, pj.CodecFmtp* _V0)
	{
		pj.CodecFmtp* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
				flag = true;
			else
			{
				// A full constructor call is used here instead of a plain store, because the
				// record contains strings.
				Constructor(_Ptr, _V0);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
				delete((void*)ptr, (void*)_Ptr);
		}
	}

	/// <summary>
	/// Hands the argument back unchanged.
	/// </summary>
	internal static unsafe pj.CodecFmtp* Forward(pj.CodecFmtp* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std._Vector_const_iterator_SipHeader* left, pj.SipHeader** right)
	{
		return new std._Nonscalar_ptr_iterator_tag();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AllocatorsEqual(std.allocator_SipHeader* left, std.allocator_SipHeader* right)
	{
		return true;
	}

	/// <summary>
	/// Builds one 88-byte record in place. The finally block calls delete only when Constructor
	/// fails before the flag is set.
	/// </summary>
	internal static unsafe void ekl(std.allocator_SipHeader* p, pj.SipHeader* _Ptr, pj.SipHeader* _V0)
	{
		pj.SipHeader* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
				flag = true;
			else
			{
				Constructor(_Ptr, _V0);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
				delete((void*)ptr, (void*)_Ptr);
		}
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe pj.SipHeader* ekm(pj.SipHeader* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std._Vector_const_iterator_SipMultipartPart* left, pj.SipMultipartPart** right)
	{
		return new std._Nonscalar_ptr_iterator_tag();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AllocatorsEqual(std.allocator_SipMultipartPart* left, std.allocator_SipMultipartPart* right)
	{
		return true;
	}

	/// <summary>
	/// In-place construction of one 184-byte record, with the same cleanup rule.
	/// </summary>
	internal static unsafe void ekr(std.allocator_SipMultipartPart* p, pj.SipMultipartPart* _Ptr, pj.SipMultipartPart* _V0)
	{
		pj.SipMultipartPart* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
				flag = true;
			else
			{
				Constructor(_Ptr, _V0);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
				delete((void*)ptr, (void*)_Ptr);
		}
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe pj.SipMultipartPart* eks(pj.SipMultipartPart* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The non-scalar tag for the const string iterator paired with a raw string pointer. The
	/// arguments are ignored.
	/// </summary>
	internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std._Vector_const_iterator_string* left, std.basic_string** right)
	{
		return new std._Nonscalar_ptr_iterator_tag();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AllocatorsEqual(std.allocator_string* left, std.allocator_string* right)
	{
		return true;
	}

	/// <summary>
	/// Passes the given tag pointer straight back, ignoring the iterator argument.
	/// </summary>
	internal static unsafe std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* p, std.dg* iterator)
	{
		return p;
	}
}
