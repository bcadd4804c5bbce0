using System.Runtime.CompilerServices;
using System.Security;
using pj;
using std;

partial class Module1
{
	/// <summary>
	/// Copies [_First, _Last) backward so it ends at _Dest, for ranges where the target overlaps
	/// the source from above. Each CodecFmtp is 48 bytes: two 24-byte eg values at offsets 0 and
	/// 24. The return value is the start of the copied block. An empty range returns _Dest
	/// unchanged.
	/// </summary>
	internal unsafe static CodecFmtp* djk(CodecFmtp* _First, CodecFmtp* _Last, CodecFmtp* _Dest, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				// Both cursors step back before the copy, because _Last and _Dest are one-past-end
				// positions. With 2 elements, _Dest drops by 96 bytes in all.
				_Last = (CodecFmtp*)((byte*)_Last - 48);
				_Dest = (CodecFmtp*)((byte*)_Dest - 48);
				// Copies the first half, then the second half at +24. Both halves must be copied
				// for the element to be whole.
				ftj((eg*)_Dest, (eg*)_Last);
				ftj((eg*)((byte*)_Dest + 24), (eg*)((byte*)_Last + 24));
			}
			while (_Last != _First);
		}
		return _Dest;
	}

	/// <summary>
	/// Runs bhs(…, 0) on each 88-byte SipHeader in [_First, _Last). The memory is not freed here.
	/// An empty range does nothing.
	/// </summary>
	internal unsafe static void djl(SipHeader* _First, SipHeader* _Last, hy* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				bhs(_First, 0u);
				_First = (SipHeader*)((byte*)_First + 88);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Passes on to emt with a default non-scalar tag, so class-type elements are copied one by one
	/// and not by a raw memmove.
	/// </summary>
	internal unsafe static SipHeader* dzl(SipHeader* _First, SipHeader* _Last, SipHeader* _Dest, hy* _Al)
	{
		_Nonscalar_ptr_iterator_tag p;
		_Nonscalar_ptr_iterator_tag t = default(_Nonscalar_ptr_iterator_tag);
		p = t;
		return emt(_First, _Last, _Dest, _Al, 0, p);
	}

	/// <summary>
	/// Identity step. The pointer is already the raw address to use.
	/// </summary>
	internal unsafe static SipHeader* dzm(SipHeader* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Runs avd on each 184-byte SipMultipartPart in order. An empty range does nothing.
	/// </summary>
	internal unsafe static void djq(SipMultipartPart* _First, SipMultipartPart* _Last, ie* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				avd(_First);
				_First = (SipMultipartPart*)((byte*)_First + 184);
			}
			while (_First != _Last);
		}
	}

	internal unsafe static SipMultipartPart* dzo(SipMultipartPart* _First, SipMultipartPart* _Last, SipMultipartPart* _Dest, ie* _Al)
	{
		_Nonscalar_ptr_iterator_tag p;
		_Nonscalar_ptr_iterator_tag t = default(_Nonscalar_ptr_iterator_tag);
		p = t;
		return emv(_First, _Last, _Dest, _Al, 0, p);
	}

	internal unsafe static SipMultipartPart* dzp(SipMultipartPart* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Gives every 184-byte element in [_First, _Last) the value *_Val through avi. _Val must not
	/// lie inside the range, or later elements would get an already-overwritten value.
	/// </summary>
	internal unsafe static void dzq(SipMultipartPart* _First, SipMultipartPart* _Last, SipMultipartPart* _Val)
	{
		if (_First != _Last)
		{
			do
			{
				avi(_First, _Val);
				_First = (SipMultipartPart*)((byte*)_First + 184);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Backward copy of 184-byte parts ending at _Dest. Going from the back keeps an overlapping
	/// upper target from overwriting source parts not yet read. Returns the new start.
	/// </summary>
	internal unsafe static SipMultipartPart* dju(SipMultipartPart* _First, SipMultipartPart* _Last, SipMultipartPart* _Dest, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				_Last = (SipMultipartPart*)((byte*)_Last - 184);
				_Dest = (SipMultipartPart*)((byte*)_Dest - 184);
				avi(_Dest, _Last);
			}
			while (_Last != _First);
		}
		return _Dest;
	}

	/// <summary>
	/// Runs bzu(…, true, 0) on each 24-byte eg in the range. The same call on ToneDigitMapDigit
	/// treats the first 24 bytes of that type as an eg.
	/// </summary>
	internal unsafe static void djv(eg* _First, eg* _Last, ik* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				bzu(_First, true, 0u);
				_First = (eg*)((byte*)_First + 24);
			}
			while (_First != _Last);
		}
	}

	internal unsafe static eg* dzr(eg* _First, eg* _Last, eg* _Dest, ik* _Al)
	{
		_Nonscalar_ptr_iterator_tag p;
		_Nonscalar_ptr_iterator_tag t = default(_Nonscalar_ptr_iterator_tag);
		p = t;
		return emx(_First, _Last, _Dest, _Al, 0, p);
	}

	internal unsafe static eg* dzs(eg* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Fills each 24-byte eg with a copy of *_Val through ftj.
	/// </summary>
	internal unsafe static void dzt(eg* _First, eg* _Last, eg* _Val)
	{
		if (_First != _Last)
		{
			do
			{
				ftj(_First, _Val);
				_First = (eg*)((byte*)_First + 24);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Backward copy of 24-byte eg values ending at _Dest. Returns the start of the copied block.
	/// </summary>
	internal unsafe static eg* djz(eg* _First, eg* _Last, eg* _Dest, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				_Last = (eg*)((byte*)_Last - 24);
				_Dest = (eg*)((byte*)_Dest - 24);
				ftj(_Dest, _Last);
			}
			while (_Last != _First);
		}
		return _Dest;
	}

	/// <summary>
	/// Left empty on purpose. The elements are raw pointers, so there is nothing to tear down
	/// before the storage is released.
	/// </summary>
	internal unsafe static void dka(AudioMedia** _First, AudioMedia** _Last, iq* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// The byte count is rounded down to whole 4-byte pointers. For example, 12 bytes gives 3
	/// pointers and num = 12. memmove allows the ranges to overlap. The result is one past the last
	/// pointer written at _Dest.
	/// </summary>
	internal unsafe static AudioMedia** dzu(AudioMedia** _First, AudioMedia** _Last, AudioMedia** _Dest, iq* _Al)
	{
		uint num = (uint)((int)((byte*)_Last - (byte*)_First >> 2) * 4);
		return (AudioMedia**)((byte*)memmove((void*)_Dest, (void*)_First, num) + (int)num);
	}

	internal unsafe static AudioMedia** dzv(AudioMedia** _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Stores the same 4-byte pointer value in each slot. This code assumes 32-bit pointers.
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
	/// The scalar form of a backward copy: one memmove into the block ending at _Dest. With 5
	/// pointers, result = _Dest - 20 bytes.
	/// </summary>
	internal unsafe static AudioMedia** dke(AudioMedia** _First, AudioMedia** _Last, AudioMedia** _Dest, _Scalar_ptr_iterator_tag tag)
	{
		uint num = (uint)((int)((byte*)_Last - (byte*)_First >> 2) * 4);
		AudioMedia** result = (AudioMedia**)((byte*)_Dest - (int)num);
		Module1.memmove((void*)result, (void*)_First, num);
		return result;
	}

	/// <summary>
	/// Nothing to destroy for pointer elements.
	/// </summary>
	internal unsafe static void dkf(CodecInfo** _First, CodecInfo** _Last, iw* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Same whole-pointer memmove as for AudioMedia**. Returns _Dest plus the bytes copied.
	/// </summary>
	internal unsafe static CodecInfo** dzx(CodecInfo** _First, CodecInfo** _Last, CodecInfo** _Dest, iw* _Al)
	{
		uint num = (uint)((int)((byte*)_Last - (byte*)_First >> 2) * 4);
		return (CodecInfo**)((byte*)memmove((void*)_Dest, (void*)_First, num) + (int)num);
	}

	internal unsafe static CodecInfo** dzy(CodecInfo** _Src)
	{
		return _Src;
	}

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
	/// Copies the pointer block so it ends at _Dest. Returns its new start.
	/// </summary>
	internal unsafe static CodecInfo** dkj(CodecInfo** _First, CodecInfo** _Last, CodecInfo** _Dest, _Scalar_ptr_iterator_tag tag)
	{
		uint num = (uint)((int)((byte*)_Last - (byte*)_First >> 2) * 4);
		CodecInfo** result = (CodecInfo**)((byte*)_Dest - (int)num);
		Module1.memmove((void*)result, (void*)_First, num);
		return result;
	}

	/// <summary>
	/// Runs auk on each 176-byte AuthCredInfo in order.
	/// </summary>
	internal unsafe static void dkk(AuthCredInfo* _First, AuthCredInfo* _Last, jb* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				auk(_First);
				_First = (AuthCredInfo*)((byte*)_First + 176);
			}
			while (_First != _Last);
		}
	}

	internal unsafe static AuthCredInfo* eaa(AuthCredInfo* _First, AuthCredInfo* _Last, AuthCredInfo* _Dest, jb* _Al)
	{
		_Nonscalar_ptr_iterator_tag p;
		_Nonscalar_ptr_iterator_tag t = default(_Nonscalar_ptr_iterator_tag);
		p = t;
		return enb(_First, _Last, _Dest, _Al, 0, p);
	}

	internal unsafe static AuthCredInfo* eab(AuthCredInfo* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Fills each 176-byte credential from *_Val through auo.
	/// </summary>
	internal unsafe static void eac(AuthCredInfo* _First, AuthCredInfo* _Last, AuthCredInfo* _Val)
	{
		if (_First != _Last)
		{
			do
			{
				auo(_First, _Val);
				_First = (AuthCredInfo*)((byte*)_First + 176);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Backward copy of 176-byte credentials ending at _Dest, so an overlapping upper target is
	/// safe.
	/// </summary>
	internal unsafe static AuthCredInfo* dko(AuthCredInfo* _First, AuthCredInfo* _Last, AuthCredInfo* _Dest, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				_Last = (AuthCredInfo*)((byte*)_Last - 176);
				_Dest = (AuthCredInfo*)((byte*)_Dest - 176);
				auo(_Dest, _Last);
			}
			while (_Last != _First);
		}
		return _Dest;
	}

	/// <summary>
	/// Buddy pointers are not owned here, so no destruction is needed.
	/// </summary>
	internal unsafe static void dkp(Buddy** _First, Buddy** _Last, jg* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Whole-pointer memmove. For example, 8 bytes moves 2 pointers and returns _Dest + 8.
	/// </summary>
	internal unsafe static Buddy** ead(Buddy** _First, Buddy** _Last, Buddy** _Dest, jg* _Al)
	{
		uint num = (uint)((int)((byte*)_Last - (byte*)_First >> 2) * 4);
		return (Buddy**)((byte*)memmove((void*)_Dest, (void*)_First, num) + (int)num);
	}

	internal unsafe static Buddy** eae(Buddy** _Src)
	{
		return _Src;
	}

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
	/// Backward block move of Buddy pointers. Returns _Dest minus the byte count.
	/// </summary>
	internal unsafe static Buddy** dkt(Buddy** _First, Buddy** _Last, Buddy** _Dest, _Scalar_ptr_iterator_tag tag)
	{
		uint num = (uint)((int)((byte*)_Last - (byte*)_First >> 2) * 4);
		Buddy** result = (Buddy**)((byte*)_Dest - (int)num);
		Module1.memmove((void*)result, (void*)_First, num);
		return result;
	}

	/// <summary>
	/// Empty body: CallMediaInfo elements get no per-element teardown in this helper.
	/// </summary>
	internal unsafe static void dku(CallMediaInfo* _First, CallMediaInfo* _Last, jl* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
	}

	internal unsafe static CallMediaInfo* eag(CallMediaInfo* _First, CallMediaInfo* _Last, CallMediaInfo* _Dest, jl* _Al)
	{
		_Nonscalar_ptr_iterator_tag p;
		_Nonscalar_ptr_iterator_tag t = default(_Nonscalar_ptr_iterator_tag);
		p = t;
		return ene(_First, _Last, _Dest, _Al, 0, p);
	}

	internal unsafe static CallMediaInfo* eah(CallMediaInfo* _Src)
	{
		return _Src;
	}

	internal unsafe static void dkz(ToneDesc* _First, ToneDesc* _Last, jq* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
	}

	internal unsafe static ToneDesc* eaj(ToneDesc* _First, ToneDesc* _Last, ToneDesc* _Dest, jq* _Al)
	{
		_Nonscalar_ptr_iterator_tag p;
		_Nonscalar_ptr_iterator_tag t = default(_Nonscalar_ptr_iterator_tag);
		p = t;
		return eng(_First, _Last, _Dest, _Al, 0, p);
	}

	internal unsafe static ToneDesc* eak(ToneDesc* _Src)
	{
		return _Src;
	}

	internal unsafe static void dle(ToneDigit* _First, ToneDigit* _Last, jv* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
	}

	internal unsafe static ToneDigit* eam(ToneDigit* _First, ToneDigit* _Last, ToneDigit* _Dest, jv* _Al)
	{
		_Nonscalar_ptr_iterator_tag p;
		_Nonscalar_ptr_iterator_tag t = default(_Nonscalar_ptr_iterator_tag);
		p = t;
		return eni(_First, _Last, _Dest, _Al, 0, p);
	}

	internal unsafe static ToneDigit* ean(ToneDigit* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Runs bzu(…, true, 0) only on the leading 24-byte eg of each 32-byte ToneDigitMapDigit. The
	/// two ints at +24 and +28 need no teardown.
	/// </summary>
	internal unsafe static void dlj(ToneDigitMapDigit* _First, ToneDigitMapDigit* _Last, ka* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				bzu((eg*)_First, true, 0u);
				_First = (ToneDigitMapDigit*)((byte*)_First + 32);
			}
			while (_First != _Last);
		}
	}

	internal unsafe static ToneDigitMapDigit* eap(ToneDigitMapDigit* _First, ToneDigitMapDigit* _Last, ToneDigitMapDigit* _Dest, ka* _Al)
	{
		_Nonscalar_ptr_iterator_tag p;
		_Nonscalar_ptr_iterator_tag t = default(_Nonscalar_ptr_iterator_tag);
		p = t;
		return enk(_First, _Last, _Dest, _Al, 0, p);
	}

	internal unsafe static ToneDigitMapDigit* eaq(ToneDigitMapDigit* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Each 32-byte element gets a full eg copy plus two raw ints. The int sources are taken from
	/// _Val once, before the loop.
	/// </summary>
	internal unsafe static void ear(ToneDigitMapDigit* _First, ToneDigitMapDigit* _Last, ToneDigitMapDigit* _Val)
	{
		if (_First != _Last)
		{
			byte* ptr = (byte*)_Val + 24;
			byte* ptr2 = (byte*)_Val + 28;
			do
			{
				ftj((eg*)_First, (eg*)_Val);
				*(int*)((byte*)_First + 24) = *(int*)ptr;
				*(int*)((byte*)_First + 28) = *(int*)ptr2;
				_First = (ToneDigitMapDigit*)((byte*)_First + 32);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Backward copy of 32-byte elements: the eg part through ftj, then two raw ints at +24 and
	/// +28.
	/// </summary>
	internal unsafe static ToneDigitMapDigit* dln(ToneDigitMapDigit* _First, ToneDigitMapDigit* _Last, ToneDigitMapDigit* _Dest, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				_Last = (ToneDigitMapDigit*)((byte*)_Last - 32);
				_Dest = (ToneDigitMapDigit*)((byte*)_Dest - 32);
				ftj((eg*)_Dest, (eg*)_Last);
				*(int*)((byte*)_Dest + 24) = *(int*)((byte*)_Last + 24);
				*(int*)((byte*)_Dest + 28) = *(int*)((byte*)_Last + 28);
			}
			while (_Last != _First);
		}
		return _Dest;
	}

	/// <summary>
	/// Always returns null. Only the pointer type matters to callers, and it picks the scalar
	/// overload.
	/// </summary>
	internal unsafe static int* eas(int* value)
	{
		return null;
	}

	/// <summary>
	/// Writes *_Pval into _Count ints from _First. A _Count of 0 writes nothing, and the check
	/// keeps the unsigned counter from wrapping.
	/// </summary>
	internal unsafe static void eat(int* _First, uint _Count, int* _Pval, gz* al, int* valueType, _Scalar_ptr_iterator_tag tag)
	{
		int* ptr = _First;
		uint num = _Count;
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

	internal unsafe static MediaFormat** eau(MediaFormat** value)
	{
		return null;
	}

	/// <summary>
	/// Fills _Count slots with the pointer in *_Pval. Zero count writes nothing.
	/// </summary>
	internal unsafe static void eav(MediaFormat** _First, uint _Count, MediaFormat** _Pval, he* al, MediaFormat** valueType, _Scalar_ptr_iterator_tag tag)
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

	internal unsafe static AudioDevInfo** eaw(AudioDevInfo** value)
	{
		return null;
	}

	internal unsafe static void eax(AudioDevInfo** _First, uint _Count, AudioDevInfo** _Pval, hj* al, AudioDevInfo** valueType, _Scalar_ptr_iterator_tag tag)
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

	internal unsafe static VideoDevInfo** eay(VideoDevInfo** value)
	{
		return null;
	}

	internal unsafe static void eaz(VideoDevInfo** _First, uint _Count, VideoDevInfo** _Pval, ho* al, VideoDevInfo** valueType, _Scalar_ptr_iterator_tag tag)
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

	internal unsafe static CodecFmtp* eba(CodecFmtp* value)
	{
		return null;
	}

	internal unsafe static SipHeader* ebc(SipHeader* value)
	{
		return null;
	}

	internal unsafe static SipMultipartPart* ebe(SipMultipartPart* value)
	{
		return null;
	}

	internal unsafe static eg* ebg(eg* value)
	{
		return null;
	}

	internal unsafe static AudioMedia** ebi(AudioMedia** value)
	{
		return null;
	}

	internal unsafe static void ebj(AudioMedia** _First, uint _Count, AudioMedia** _Pval, iq* al, AudioMedia** valueType, _Scalar_ptr_iterator_tag tag)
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

	internal unsafe static CodecInfo** ebk(CodecInfo** value)
	{
		return null;
	}

	internal unsafe static void ebl(CodecInfo** _First, uint _Count, CodecInfo** _Pval, iw* al, CodecInfo** valueType, _Scalar_ptr_iterator_tag tag)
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

	internal unsafe static AuthCredInfo* ebm(AuthCredInfo* value)
	{
		return null;
	}

	internal unsafe static Buddy** ebo(Buddy** value)
	{
		return null;
	}

	internal unsafe static void ebp(Buddy** _First, uint _Count, Buddy** _Pval, jg* al, Buddy** valueType, _Scalar_ptr_iterator_tag tag)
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

	internal unsafe static CallMediaInfo* ebq(CallMediaInfo* value)
	{
		return null;
	}

	internal unsafe static ToneDesc* ebs(ToneDesc* value)
	{
		return null;
	}

	internal unsafe static ToneDigit* ebu(ToneDigit* value)
	{
		return null;
	}

	internal unsafe static ToneDigitMapDigit* ebw(ToneDigitMapDigit* value)
	{
		return null;
	}

	/// <summary>
	/// A null _Ptr is skipped. Otherwise one int is stored in place.
	/// </summary>
	internal unsafe static void eby(gx* p, int* _Ptr, int* _Val)
	{
		if (_Ptr != null)
		{
			*_Ptr = *_Val;
		}
	}

	internal unsafe static void ebz(hc* p, MediaFormat** _Ptr, MediaFormat** _Val)
	{
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)_Val;
		}
	}

	internal unsafe static void eca(hh* p, AudioDevInfo** _Ptr, AudioDevInfo** _Val)
	{
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)_Val;
		}
	}

	internal unsafe static void ecb(hm* p, VideoDevInfo** _Ptr, VideoDevInfo** _Val)
	{
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)_Val;
		}
	}

	/// <summary>
	/// Copy-constructs at _Ptr through bbt. If bbt throws, flag stays false and the finally block
	/// frees the storage. A null _Ptr does nothing.
	/// </summary>
	internal unsafe static void ecc(hr* p, CodecFmtp* _Ptr, CodecFmtp* _Val)
	{
		CodecFmtp* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			bbt(_Ptr, _Val);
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
	/// Same guarded construct as above, through ats for SipHeader. The storage is freed only if ats
	/// throws.
	/// </summary>
	internal unsafe static void ecd(hw* p, SipHeader* _Ptr, SipHeader* _Val)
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
			ats(_Ptr, _Val);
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
	/// Guarded construct for SipMultipartPart through avc. The storage is freed on an exception.
	/// </summary>
	internal unsafe static void ece(ib* p, SipMultipartPart* _Ptr, SipMultipartPart* _Val)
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
			avc(_Ptr, _Val);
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
	/// Zeroes the words at +16 and +20, runs bzu(…, false, 0), then bpl copies all of _Val from
	/// offset 0, with uint.MaxValue meaning the whole length. The fields are cleared first so bpl
	/// sees an empty target. An exception frees the storage.
	/// </summary>
	internal unsafe static void ecf(ii* p, eg* _Ptr, eg* _Val)
	{
		eg* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			*(int*)((byte*)_Ptr + 16) = 0;
			*(int*)((byte*)_Ptr + 20) = 0;
			bzu(_Ptr, false, 0u);
			bpl(_Ptr, _Val, 0u, uint.MaxValue);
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

	internal unsafe static void ecg(io* p, AudioMedia** _Ptr, AudioMedia** _Val)
	{
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)_Val;
		}
	}

	internal unsafe static void ech(iu* p, CodecInfo** _Ptr, CodecInfo** _Val)
	{
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)_Val;
		}
	}

	/// <summary>
	/// Guarded construct for AuthCredInfo through auj. The storage is freed if auj throws.
	/// </summary>
	internal unsafe static void eci(iz* p, AuthCredInfo* _Ptr, AuthCredInfo* _Val)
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
			auj(_Ptr, _Val);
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

	internal unsafe static void ecj(je* p, Buddy** _Ptr, Buddy** _Val)
	{
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)_Val;
		}
	}

	/// <summary>
	/// Stores a raw pointer into a one-word iterator. These iterators are 4 bytes wide.
	/// </summary>
	internal unsafe static al* ecl(al* p, eg* _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	internal unsafe static eg* ecm(al* p)
	{
		return *(eg**)p;
	}

	internal unsafe static eg* ecn(ak* p)
	{
		return *(eg**)p;
	}

	/// <summary>
	/// Steps the iterator back by one 24-byte eg element.
	/// </summary>
	internal unsafe static am* eco(am* p)
	{
		*(int*)p = *(int*)p - 24;
		return p;
	}

	internal unsafe static ao* ecq(ao* p, int* _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	internal unsafe static int* ecr(ao* p)
	{
		return *(int**)p;
	}

	internal unsafe static int* ecs(an* p)
	{
		return *(int**)p;
	}

	/// <summary>
	/// Steps the iterator back by one 4-byte int.
	/// </summary>
	internal unsafe static ap* ect(ap* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	internal unsafe static ar* ecv(ar* p, SipHeader* _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	internal unsafe static SipHeader* ecw(ar* p)
	{
		return *(SipHeader**)p;
	}

	internal unsafe static SipHeader* ecx(aq* p)
	{
		return *(SipHeader**)p;
	}

	internal unsafe static au* ecy(au* p, AuthCredInfo* _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	internal unsafe static AuthCredInfo* ecz(au* p)
	{
		return *(AuthCredInfo**)p;
	}

	internal unsafe static AuthCredInfo* eda(at* p)
	{
		return *(AuthCredInfo**)p;
	}

	internal unsafe static aw* edb(aw* p, SipMultipartPart* _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	internal unsafe static SipMultipartPart* edc(aw* p)
	{
		return *(SipMultipartPart**)p;
	}

	internal unsafe static SipMultipartPart* edd(av* p)
	{
		return *(SipMultipartPart**)p;
	}

	internal unsafe static ay* ede(ay* p, Buddy** _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	internal unsafe static Buddy** edf(ay* p)
	{
		return *(Buddy***)p;
	}

	internal unsafe static Buddy** edg(ax* p)
	{
		return *(Buddy***)p;
	}

	/// <summary>
	/// Steps back by one 4-byte pointer slot.
	/// </summary>
	internal unsafe static az* edh(az* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	internal unsafe static bb* edj(bb* p, AudioMedia** _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	internal unsafe static AudioMedia** edk(bb* p)
	{
		return *(AudioMedia***)p;
	}

	internal unsafe static AudioMedia** edl(ba* p)
	{
		return *(AudioMedia***)p;
	}

	internal unsafe static bc* edm(bc* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	internal unsafe static be* edp(be* p, ToneDesc* _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	internal unsafe static ToneDesc* edq(be* p)
	{
		return *(ToneDesc**)p;
	}

	internal unsafe static ToneDesc* edr(bd* p)
	{
		return *(ToneDesc**)p;
	}

	internal unsafe static bg* edt(bg* p, ToneDigit* _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	internal unsafe static ToneDigit* edu(bg* p)
	{
		return *(ToneDigit**)p;
	}

	internal unsafe static ToneDigit* edv(bf* p)
	{
		return *(ToneDigit**)p;
	}

	/// <summary>
	/// Guarded construct for ToneDigitMapDigit through ayi. The storage is freed on an exception.
	/// </summary>
	internal unsafe static void edw(jy* p, ToneDigitMapDigit* _Ptr, ToneDigitMapDigit* _Val)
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
			ayi(_Ptr, _Val);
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

	internal unsafe static bi* edx(bi* p, ToneDigitMapDigit* _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	internal unsafe static ToneDigitMapDigit* edy(bi* p)
	{
		return *(ToneDigitMapDigit**)p;
	}

	internal unsafe static ToneDigitMapDigit* edz(bh* p)
	{
		return *(ToneDigitMapDigit**)p;
	}

	internal unsafe static bk* eea(bk* p, MediaFormat** _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	internal unsafe static MediaFormat** eeb(bk* p)
	{
		return *(MediaFormat***)p;
	}

	internal unsafe static MediaFormat** eec(bj* p)
	{
		return *(MediaFormat***)p;
	}

	internal unsafe static bl* eed(bl* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	internal unsafe static bn* eef(bn* p, AudioDevInfo** _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	internal unsafe static AudioDevInfo** eeg(bn* p)
	{
		return *(AudioDevInfo***)p;
	}

	internal unsafe static AudioDevInfo** eeh(bm* p)
	{
		return *(AudioDevInfo***)p;
	}

	internal unsafe static bo* eei(bo* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	internal unsafe static bq* eek(bq* p, CodecInfo** _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	internal unsafe static CodecInfo** eel(bq* p)
	{
		return *(CodecInfo***)p;
	}

	internal unsafe static CodecInfo** eem(bp* p)
	{
		return *(CodecInfo***)p;
	}

	internal unsafe static br* een(br* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	internal unsafe static bt* eep(bt* p, VideoDevInfo** _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	internal unsafe static VideoDevInfo** eeq(bt* p)
	{
		return *(VideoDevInfo***)p;
	}

	internal unsafe static VideoDevInfo** eer(bs* p)
	{
		return *(VideoDevInfo***)p;
	}

	internal unsafe static bu* ees(bu* p)
	{
		*(int*)p = *(int*)p + -4;
		return p;
	}

	internal unsafe static bw* eeu(bw* p, CodecFmtp* _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	internal unsafe static CodecFmtp* eev(bw* p)
	{
		return *(CodecFmtp**)p;
	}

	internal unsafe static CodecFmtp* eew(bv* p)
	{
		return *(CodecFmtp**)p;
	}

	internal unsafe static bz* eex(bz* p, CallMediaInfo* _Right)
	{
		*(int*)p = (int)_Right;
		return p;
	}

	internal unsafe static CallMediaInfo* eey(bz* p)
	{
		return *(CallMediaInfo**)p;
	}
}
