internal partial class Module1
{
	/// Return type: pj::VideoDevInfo**
	/// _First: pj::VideoDevInfo**
	/// _Last: pj::VideoDevInfo**
	/// _Ptr: pj::VideoDevInfo**
	internal unsafe static pj.VideoDevInfo** Umove(std.vector_VideoDevInfo_ptr* __formal, pj.VideoDevInfo** _First, pj.VideoDevInfo** _Last, pj.VideoDevInfo** _Ptr)
	{
		// The byte span is rounded down to whole 4-byte pointers. For example, a span of 12 bytes
		// gives 3 pointers and 12 bytes copied. memmove allows the source and destination to
		// overlap.
		var num = (uint)(((int)_Last - (int)_First >> 2) * 4);
		// The result points one past the last pointer written in the destination, so a caller can
		// keep appending from there.
		return (pj.VideoDevInfo**)((int)memmove(_Ptr, _First, num) + (int)num);
	}

	/// Return type: pj::VideoDevInfo**
	/// _Val: pj::VideoDevInfo**
	internal unsafe static pj.VideoDevInfo** djd(pj.VideoDevInfo** _Val)
	{
		return _Val;
	}

	/// Return type: void
	/// _First: pj::VideoDevInfo**
	/// _Last: pj::VideoDevInfo**
	/// _Val: pj::VideoDevInfo**
	internal unsafe static void Fill(pj.VideoDevInfo** _First, pj.VideoDevInfo** _Last, pj.VideoDevInfo** _Val)
	{
		// Every slot in the range gets the same 4-byte pointer value. An empty range writes
		// nothing.
		if (_First != _Last)
		{
			var ptr = _First;
			do
			{
				*(int*)ptr = *(int*)_Val;
				ptr = (pj.VideoDevInfo**)((int)ptr + 4);
			}
			while (ptr != _Last);
		}
	}

	/// Return type: pj::VideoDevInfo**
	/// _First: pj::VideoDevInfo**
	/// _Last: pj::VideoDevInfo**
	/// _Dest: pj::VideoDevInfo**
	internal unsafe static pj.VideoDevInfo** CopyBackward(pj.VideoDevInfo** _First, pj.VideoDevInfo** _Last, pj.VideoDevInfo** _Dest)
	{
		pj.VideoDevInfo** result;
		// The byte count is taken the same way as in a forward copy, but the block ends at _Dest.
		// The returned pointer is where the moved block now starts. For example, 3 pointers with
		// _Dest at 100 return 88.
		var num = (uint)(((int)_Last - (int)_First >> 2) * 4);
		result = (pj.VideoDevInfo**)((int)_Dest - (int)num);
		memmove(result, _First, num);
		return result;
	}

	/// Return type: void
	/// _First: pj::CodecFmtp*
	/// _Last: pj::CodecFmtp*
	/// _Al: std::allocator<pj::CodecFmtp>*
	internal unsafe static void DestroyRange(pj.CodecFmtp* _First, pj.CodecFmtp* _Last, std._Wrap_alloc_CodecFmtp* _Al)
	{
		// Each 48-byte record is handed to DeletingDestructor with flag 0 in turn. An empty range makes no calls.
		if (_First != _Last)
		{
			var ptr = _First;
			do
			{
				DeletingDestructor(ptr, 0u);
				ptr = (pj.CodecFmtp*)((int)ptr + 48);
			}
			while (ptr != _Last);
		}
	}

	/// Return type: pj::CodecFmtp*
	/// _Val: pj::CodecFmtp*
	internal unsafe static pj.CodecFmtp* dji(pj.CodecFmtp* _Val)
	{
		return _Val;
	}

	/// Return type: void
	/// _First: pj::CodecFmtp*
	/// _Last: pj::CodecFmtp*
	/// _Val: pj::CodecFmtp*
	internal unsafe static void Fill(pj.CodecFmtp* _First, pj.CodecFmtp* _Last, pj.CodecFmtp* _Val)
	{
		if (_First != _Last)
		{
			var ptr = _First;
			pj.CodecFmtp* ptr2;
			do
			{
				// A 48-byte record is treated as two 24-byte string pairs, and each pair is
				// assigned separately from the matching half of _Val.
				OperatorAssign((std.basic_string*)ptr, (std.basic_string*)_Val);
				OperatorAssign((std.basic_string*)((int)ptr + 24), (std.basic_string*)((int)_Val + 24));
				ptr = (pj.CodecFmtp*)((int)ptr + 48);
				ptr2 = ptr;
			}
			while (ptr2 != _Last);
		}
	}

	/// Return type: pj::CodecFmtp*
	/// _First: pj::CodecFmtp*
	/// _Last: pj::CodecFmtp*
	/// _Dest: pj::CodecFmtp*
	internal unsafe static pj.CodecFmtp* CopyBackward(pj.CodecFmtp* _First, pj.CodecFmtp* _Last, pj.CodecFmtp* _Dest)
	{
		var ptr = _Dest;
		var ptr2 = _Last;
		if (_First != _Last)
		{
			// This is a fixed byte gap between destination and source. Adding it to the current
			// destination element reaches the matching source element, so the second half of each
			// 48-byte record is read from the source even though only the destination pointer is
			// moved.
			var num = (int)_Last - (int)_Dest;
			do
			{
				// The copy runs from the last element back to the first, so overlapping ranges
				// that shift right (destination end past source end) copy every element before it
				// is overwritten.
				ptr2 = (pj.CodecFmtp*)((int)ptr2 - 48);
				ptr = (pj.CodecFmtp*)((int)ptr - 48);
				OperatorAssign((std.basic_string*)ptr, (std.basic_string*)ptr2);
				OperatorAssign((std.basic_string*)((int)ptr + 24), (std.basic_string*)((int)ptr + num + 24));
			}
			while (ptr2 != _First);
		}
		return ptr;
	}

	/// Return type: void
	/// _First: pj::SipHeader*
	/// _Last: pj::SipHeader*
	/// _Al: std::allocator<pj::SipHeader>*
	internal unsafe static void DestroyRange(pj.SipHeader* _First, pj.SipHeader* _Last, std._Wrap_alloc_SipHeader* _Al)
	{
		if (_First != _Last)
		{
			var ptr = _First;
			do
			{
				DeletingDestructor(ptr, 0u);
				ptr = (pj.SipHeader*)((int)ptr + 88);
			}
			while (ptr != _Last);
		}
	}

	/// Return type: pj::SipHeader*
	/// _Val: pj::SipHeader*
	internal unsafe static pj.SipHeader* djn(pj.SipHeader* _Val)
	{
		return _Val;
	}

	/// Return type: void
	/// _First: pj::SipMultipartPart*
	/// _Last: pj::SipMultipartPart*
	/// _Al: std::allocator<pj::SipMultipartPart>*
	internal unsafe static void DestroyRange(pj.SipMultipartPart* _First, pj.SipMultipartPart* _Last, std._Wrap_alloc_SipMultipartPart* _Al)
	{
		if (_First != _Last)
		{
			var ptr = _First;
			do
			{
				Destructor(ptr);
				ptr = (pj.SipMultipartPart*)((int)ptr + 184);
			}
			while (ptr != _Last);
		}
	}

	/// Return type: pj::SipMultipartPart*
	/// _Val: pj::SipMultipartPart*
	internal unsafe static pj.SipMultipartPart* djs(pj.SipMultipartPart* _Val)
	{
		return _Val;
	}

	/// Return type: void
	/// _First: pj::SipMultipartPart*
	/// _Last: pj::SipMultipartPart*
	/// _Val: pj::SipMultipartPart*
	internal unsafe static void Fill(pj.SipMultipartPart* _First, pj.SipMultipartPart* _Last, pj.SipMultipartPart* _Val)
	{
		if (_First != _Last)
		{
			var ptr = _First;
			do
			{
				OperatorAssign(ptr, _Val);
				ptr = (pj.SipMultipartPart*)((int)ptr + 184);
			}
			while (ptr != _Last);
		}
	}

	/// Return type: pj::SipMultipartPart*
	/// _First: pj::SipMultipartPart*
	/// _Last: pj::SipMultipartPart*
	/// _Dest: pj::SipMultipartPart*
	internal unsafe static pj.SipMultipartPart* CopyBackward(pj.SipMultipartPart* _First, pj.SipMultipartPart* _Last, pj.SipMultipartPart* _Dest)
	{
		var ptr = _Dest;
		var ptr2 = _Last;
		if (_First != _Last)
		{
			do
			{
				// The copy walks backward one 184-byte element at a time. The returned pointer is
				// the new start of the destination range.
				ptr2 = (pj.SipMultipartPart*)((int)ptr2 - 184);
				ptr = (pj.SipMultipartPart*)((int)ptr - 184);
				OperatorAssign(ptr, ptr2);
			}
			while (ptr2 != _First);
		}
		return ptr;
	}

	/// Return type: void
	/// _First: std::pair<std::string, std::string>*
	/// _Last: std::pair<std::string, std::string>*
	/// _Al: std::allocator<std::pair<std::string, std::string> >*
	internal unsafe static void DestroyRange(std.basic_string* _First, std.basic_string* _Last, std._Wrap_alloc_string* _Al)
	{
		if (_First != _Last)
		{
			var ptr = _First;
			do
			{
				Tidy(ptr, true, 0u);
				ptr = (std.basic_string*)((int)ptr + 24);
			}
			while (ptr != _Last);
		}
	}

	/// Return type: std::pair<std::string, std::string>*
	/// _Val: std::pair<std::string, std::string>*
	internal unsafe static std.basic_string* djx(std.basic_string* _Val)
	{
		return _Val;
	}

	/// Return type: void
	/// _First: std::pair<std::string, std::string>*
	/// _Last: std::pair<std::string, std::string>*
	/// _Val: std::pair<std::string, std::string>*
	internal unsafe static void Fill(std.basic_string* _First, std.basic_string* _Last, std.basic_string* _Val)
	{
		if (_First != _Last)
		{
			var ptr = _First;
			do
			{
				OperatorAssign(ptr, _Val);
				ptr = (std.basic_string*)((int)ptr + 24);
			}
			while (ptr != _Last);
		}
	}

	/// Return type: std::pair<std::string, std::string>*
	/// _First: std::pair<std::string, std::string>*
	/// _Last: std::pair<std::string, std::string>*
	/// _Dest: std::pair<std::string, std::string>*
	internal unsafe static std.basic_string* CopyBackward(std.basic_string* _First, std.basic_string* _Last, std.basic_string* _Dest)
	{
		var ptr = _Dest;
		var ptr2 = _Last;
		if (_First != _Last)
		{
			do
			{
				// The copy walks backward so that a right-shifting overlap stays correct. The
				// result is the first destination element written.
				ptr2 = (std.basic_string*)((int)ptr2 - 24);
				ptr = (std.basic_string*)((int)ptr - 24);
				OperatorAssign(ptr, ptr2);
			}
			while (ptr2 != _First);
		}
		return ptr;
	}

	/// Return type: void
	/// _First: pj::AudioMedia**
	/// _Last: pj::AudioMedia**
	/// _Al: std::allocator<pj::AudioMedia*>*
	internal unsafe static void DestroyRange(pj.AudioMedia** _First, pj.AudioMedia** _Last, std._Wrap_alloc_AudioMedia_ptr* _Al)
	{
	}

	/// Return type: pj::AudioMedia**
	/// _First: pj::AudioMedia**
	/// _Last: pj::AudioMedia**
	/// _Ptr: pj::AudioMedia**
	internal unsafe static pj.AudioMedia** Umove(std.vector_AudioMedia_ptr* __formal, pj.AudioMedia** _First, pj.AudioMedia** _Last, pj.AudioMedia** _Ptr)
	{
		var num = (uint)(((int)_Last - (int)_First >> 2) * 4);
		return (pj.AudioMedia**)((int)memmove(_Ptr, _First, num) + (int)num);
	}

	/// Return type: pj::AudioMedia**
	/// _Val: pj::AudioMedia**
	internal unsafe static pj.AudioMedia** dkc(pj.AudioMedia** _Val)
	{
		return _Val;
	}

	/// Return type: void
	/// _First: pj::AudioMedia**
	/// _Last: pj::AudioMedia**
	/// _Val: pj::AudioMedia**
	internal unsafe static void Fill(pj.AudioMedia** _First, pj.AudioMedia** _Last, pj.AudioMedia** _Val)
	{
		if (_First != _Last)
		{
			var ptr = _First;
			do
			{
				*(int*)ptr = *(int*)_Val;
				ptr = (pj.AudioMedia**)((int)ptr + 4);
			}
			while (ptr != _Last);
		}
	}

	/// Return type: pj::AudioMedia**
	/// _First: pj::AudioMedia**
	/// _Last: pj::AudioMedia**
	/// _Dest: pj::AudioMedia**
	internal unsafe static pj.AudioMedia** CopyBackward(pj.AudioMedia** _First, pj.AudioMedia** _Last, pj.AudioMedia** _Dest)
	{
		pj.AudioMedia** result;
		var num = (uint)(((int)_Last - (int)_First >> 2) * 4);
		result = (pj.AudioMedia**)((int)_Dest - (int)num);
		memmove(result, _First, num);
		return result;
	}

	/// Return type: void
	/// _First: pj::CodecInfo**
	/// _Last: pj::CodecInfo**
	/// _Al: std::allocator<pj::CodecInfo*>*
	internal unsafe static void DestroyRange(pj.CodecInfo** _First, pj.CodecInfo** _Last, std._Wrap_alloc_CodecInfo_ptr* _Al)
	{
	}

	/// Return type: pj::CodecInfo**
	/// _First: pj::CodecInfo**
	/// _Last: pj::CodecInfo**
	/// _Ptr: pj::CodecInfo**
	internal unsafe static pj.CodecInfo** Umove(std.vector_CodecInfo_ptr* __formal, pj.CodecInfo** _First, pj.CodecInfo** _Last, pj.CodecInfo** _Ptr)
	{
		var num = (uint)(((int)_Last - (int)_First >> 2) * 4);
		return (pj.CodecInfo**)((int)memmove(_Ptr, _First, num) + (int)num);
	}

	/// Return type: pj::CodecInfo**
	/// _Val: pj::CodecInfo**
	internal unsafe static pj.CodecInfo** dkh(pj.CodecInfo** _Val)
	{
		return _Val;
	}

	/// Return type: void
	/// _First: pj::CodecInfo**
	/// _Last: pj::CodecInfo**
	/// _Val: pj::CodecInfo**
	internal unsafe static void Fill(pj.CodecInfo** _First, pj.CodecInfo** _Last, pj.CodecInfo** _Val)
	{
		if (_First != _Last)
		{
			var ptr = _First;
			do
			{
				*(int*)ptr = *(int*)_Val;
				ptr = (pj.CodecInfo**)((int)ptr + 4);
			}
			while (ptr != _Last);
		}
	}

	/// Return type: pj::CodecInfo**
	/// _First: pj::CodecInfo**
	/// _Last: pj::CodecInfo**
	/// _Dest: pj::CodecInfo**
	internal unsafe static pj.CodecInfo** CopyBackward(pj.CodecInfo** _First, pj.CodecInfo** _Last, pj.CodecInfo** _Dest)
	{
		pj.CodecInfo** result;
		var num = (uint)(((int)_Last - (int)_First >> 2) * 4);
		result = (pj.CodecInfo**)((int)_Dest - (int)num);
		memmove(result, _First, num);
		return result;
	}

	/// Return type: void
	/// _First: pj::AuthCredInfo*
	/// _Last: pj::AuthCredInfo*
	/// _Al: std::allocator<pj::AuthCredInfo>*
	internal unsafe static void DestroyRange(pj.AuthCredInfo* _First, pj.AuthCredInfo* _Last, std._Wrap_alloc_AuthCredInfo* _Al)
	{
		if (_First != _Last)
		{
			var ptr = _First;
			do
			{
				Destructor(ptr);
				ptr = (pj.AuthCredInfo*)((int)ptr + 176);
			}
			while (ptr != _Last);
		}
	}

	/// Return type: pj::AuthCredInfo*
	/// _Val: pj::AuthCredInfo*
	internal unsafe static pj.AuthCredInfo* dkm(pj.AuthCredInfo* _Val)
	{
		return _Val;
	}

	/// Return type: void
	/// _First: pj::AuthCredInfo*
	/// _Last: pj::AuthCredInfo*
	/// _Val: pj::AuthCredInfo*
	internal unsafe static void Fill(pj.AuthCredInfo* _First, pj.AuthCredInfo* _Last, pj.AuthCredInfo* _Val)
	{
		if (_First != _Last)
		{
			var ptr = _First;
			do
			{
				OperatorAssign(ptr, _Val);
				ptr = (pj.AuthCredInfo*)((int)ptr + 176);
			}
			while (ptr != _Last);
		}
	}

	/// Return type: pj::AuthCredInfo*
	/// _First: pj::AuthCredInfo*
	/// _Last: pj::AuthCredInfo*
	/// _Dest: pj::AuthCredInfo*
	internal unsafe static pj.AuthCredInfo* CopyBackward(pj.AuthCredInfo* _First, pj.AuthCredInfo* _Last, pj.AuthCredInfo* _Dest)
	{
		var ptr = _Dest;
		var ptr2 = _Last;
		if (_First != _Last)
		{
			do
			{
				ptr2 = (pj.AuthCredInfo*)((int)ptr2 - 176);
				ptr = (pj.AuthCredInfo*)((int)ptr - 176);
				OperatorAssign(ptr, ptr2);
			}
			while (ptr2 != _First);
		}
		return ptr;
	}

	/// Return type: void
	/// _First: pj::Buddy**
	/// _Last: pj::Buddy**
	/// _Al: std::allocator<pj::Buddy*>*
	internal unsafe static void DestroyRange(pj.Buddy** _First, pj.Buddy** _Last, std._Wrap_alloc_Buddy_ptr* _Al)
	{
	}

	/// Return type: pj::Buddy**
	/// _First: pj::Buddy**
	/// _Last: pj::Buddy**
	/// _Ptr: pj::Buddy**
	internal unsafe static pj.Buddy** Umove(std.vector_Buddy_ptr* __formal, pj.Buddy** _First, pj.Buddy** _Last, pj.Buddy** _Ptr)
	{
		var num = (uint)(((int)_Last - (int)_First >> 2) * 4);
		return (pj.Buddy**)((int)memmove(_Ptr, _First, num) + (int)num);
	}

	/// Return type: pj::Buddy**
	/// _Val: pj::Buddy**
	internal unsafe static pj.Buddy** dkr(pj.Buddy** _Val)
	{
		return _Val;
	}

	/// Return type: void
	/// _First: pj::Buddy**
	/// _Last: pj::Buddy**
	/// _Val: pj::Buddy**
	internal unsafe static void Fill(pj.Buddy** _First, pj.Buddy** _Last, pj.Buddy** _Val)
	{
		if (_First != _Last)
		{
			var ptr = _First;
			do
			{
				*(int*)ptr = *(int*)_Val;
				ptr = (pj.Buddy**)((int)ptr + 4);
			}
			while (ptr != _Last);
		}
	}

	/// Return type: pj::Buddy**
	/// _First: pj::Buddy**
	/// _Last: pj::Buddy**
	/// _Dest: pj::Buddy**
	internal unsafe static pj.Buddy** CopyBackward(pj.Buddy** _First, pj.Buddy** _Last, pj.Buddy** _Dest)
	{
		pj.Buddy** result;
		var num = (uint)(((int)_Last - (int)_First >> 2) * 4);
		result = (pj.Buddy**)((int)_Dest - (int)num);
		memmove(result, _First, num);
		return result;
	}

	/// Return type: void
	/// _First: pj::CallMediaInfo*
	/// _Last: pj::CallMediaInfo*
	/// _Al: std::allocator<pj::CallMediaInfo>*
	internal unsafe static void DestroyRange(pj.CallMediaInfo* _First, pj.CallMediaInfo* _Last, std._Wrap_alloc_CallMediaInfo* _Al)
	{
	}

	/// Return type: pj::CallMediaInfo*
	/// _Val: pj::CallMediaInfo*
	internal unsafe static pj.CallMediaInfo* dkw(pj.CallMediaInfo* _Val)
	{
		return _Val;
	}

	/// Return type: void
	/// _First: pj::ToneDesc*
	/// _Last: pj::ToneDesc*
	/// _Al: std::allocator<pj::ToneDesc>*
	internal unsafe static void DestroyRange(pj.ToneDesc* _First, pj.ToneDesc* _Last, std._Wrap_alloc_ToneDesc* _Al)
	{
	}

	/// Return type: pj::ToneDesc*
	/// _Val: pj::ToneDesc*
	internal unsafe static pj.ToneDesc* dlb(pj.ToneDesc* _Val)
	{
		return _Val;
	}

	/// Return type: void
	/// _First: pj::ToneDigit*
	/// _Last: pj::ToneDigit*
	/// _Al: std::allocator<pj::ToneDigit>*
	internal unsafe static void DestroyRange(pj.ToneDigit* _First, pj.ToneDigit* _Last, std._Wrap_alloc_ToneDigit* _Al)
	{
	}

	/// Return type: pj::ToneDigit*
	/// _Val: pj::ToneDigit*
	internal unsafe static pj.ToneDigit* dlg(pj.ToneDigit* _Val)
	{
		return _Val;
	}

	/// Return type: void
	/// _First: pj::ToneDigitMapDigit*
	/// _Last: pj::ToneDigitMapDigit*
	/// _Al: std::allocator<pj::ToneDigitMapDigit>*
	internal unsafe static void DestroyRange(pj.ToneDigitMapDigit* _First, pj.ToneDigitMapDigit* _Last, std._Wrap_alloc_ToneDigitMapDigit* _Al)
	{
		if (_First != _Last)
		{
			var ptr = _First;
			do
			{
				Tidy((std.basic_string*)ptr, true, 0u);
				ptr = (pj.ToneDigitMapDigit*)((int)ptr + 32);
			}
			while (ptr != _Last);
		}
	}

	/// Return type: pj::ToneDigitMapDigit*
	/// _Val: pj::ToneDigitMapDigit*
	internal unsafe static pj.ToneDigitMapDigit* dll(pj.ToneDigitMapDigit* _Val)
	{
		return _Val;
	}

	/// Return type: void
	/// _First: pj::ToneDigitMapDigit*
	/// _Last: pj::ToneDigitMapDigit*
	/// _Val: pj::ToneDigitMapDigit*
	internal unsafe static void Fill(pj.ToneDigitMapDigit* _First, pj.ToneDigitMapDigit* _Last, pj.ToneDigitMapDigit* _Val)
	{
		if (_First != _Last)
		{
			var ptr = _First;
			// The two 4-byte fields after the 24-byte string pair, at offsets 24 and 28 of a
			// 32-byte element, are copied as raw words rather than through the pair assignment.
			pj.ToneDigitMapDigit* ptr2 = (pj.ToneDigitMapDigit*)((int)_Val + 24);
			var ptr3 = (pj.ToneDigitMapDigit*)((int)_Val + 28);
			pj.ToneDigitMapDigit* ptr4;
			do
			{
				OperatorAssign((std.basic_string*)ptr, (std.basic_string*)_Val);
				*(int*)((int)ptr + 28 - 4) = *(int*)ptr2;
				*(int*)((int)ptr + 28) = *(int*)ptr3;
				ptr = (pj.ToneDigitMapDigit*)((int)ptr + 32);
				ptr4 = ptr;
			}
			while (ptr4 != _Last);
		}
	}

	/// Return type: pj::ToneDigitMapDigit*
	/// _First: pj::ToneDigitMapDigit*
	/// _Last: pj::ToneDigitMapDigit*
	/// _Dest: pj::ToneDigitMapDigit*
	internal unsafe static pj.ToneDigitMapDigit* CopyBackward(pj.ToneDigitMapDigit* _First, pj.ToneDigitMapDigit* _Last, pj.ToneDigitMapDigit* _Dest)
	{
		var ptr = _Dest;
		var ptr2 = _Last;
		if (_First != _Last)
		{
			// This is the same fixed-gap trick as in the 48-byte version: the destination pointer
			// plus num addresses the source element. Offset 24 is reached that way, while offset
			// 28 is read through the moving source pointer.
			var num = (int)_Last - (int)_Dest;
			do
			{
				ptr2 = (pj.ToneDigitMapDigit*)((int)ptr2 - 32);
				ptr = (pj.ToneDigitMapDigit*)((int)ptr - 32);
				OperatorAssign((std.basic_string*)ptr, (std.basic_string*)ptr2);
				*(int*)((int)ptr + 24) = *(int*)((int)ptr + num + 24);
				*(int*)((int)ptr + 28) = *(int*)((int)ptr2 + 28);
			}
			while (ptr2 != _First);
		}
		return ptr;
	}

	/// Return type: void
	/// _First: int*
	/// _Count: uint
	/// _Pval: int*
	/// _Al: std::allocator<int>*
	internal unsafe static void UninitializedFillN(int* _First, uint _Count, int* _Pval, std._Wrap_alloc_int* _Al)
	{
		var num = _Count;
		var ptr = _First;
		// Count zero writes nothing. Otherwise exactly _Count ints, each 4 bytes, are set to
		// *_Pval.
		if (0u < _Count)
		{
			do
			{
				*ptr = *_Pval;
				num -= 1u;
				ptr = (int*)((int)ptr + 4);
			}
			while (num > 0u);
		}
	}

	/// Return type: void
	/// _First: pj::MediaFormat**
	/// _Count: uint
	/// _Pval: pj::MediaFormat**
	/// _Al: std::allocator<pj::MediaFormat*>*
	internal unsafe static void UninitializedFillN(pj.MediaFormat** _First, uint _Count, pj.MediaFormat** _Pval, std._Wrap_alloc_MediaFormat_ptr* _Al)
	{
		var num = _Count;
		var ptr = _First;
		if (0u < _Count)
		{
			do
			{
				*(int*)ptr = *(int*)_Pval;
				num -= 1u;
				ptr = (pj.MediaFormat**)((int)ptr + 4);
			}
			while (num > 0u);
		}
	}

	/// Return type: void
	/// _First: pj::AudioDevInfo**
	/// _Count: uint
	/// _Pval: pj::AudioDevInfo**
	/// _Al: std::allocator<pj::AudioDevInfo*>*
	internal unsafe static void UninitializedFillN(pj.AudioDevInfo** _First, uint _Count, pj.AudioDevInfo** _Pval, std._Wrap_alloc_AudioDevInfo_ptr* _Al)
	{
		var num = _Count;
		var ptr = _First;
		if (0u < _Count)
		{
			do
			{
				*(int*)ptr = *(int*)_Pval;
				num -= 1u;
				ptr = (pj.AudioDevInfo**)((int)ptr + 4);
			}
			while (num > 0u);
		}
	}

	/// Return type: void
	/// _First: pj::VideoDevInfo**
	/// _Count: uint
	/// _Pval: pj::VideoDevInfo**
	/// _Al: std::allocator<pj::VideoDevInfo*>*
	internal unsafe static void UninitializedFillN(pj.VideoDevInfo** _First, uint _Count, pj.VideoDevInfo** _Pval, std._Wrap_alloc_VideoDevInfo_ptr* _Al)
	{
		var num = _Count;
		var ptr = _First;
		if (0u < _Count)
		{
			do
			{
				*(int*)ptr = *(int*)_Pval;
				num -= 1u;
				ptr = (pj.VideoDevInfo**)((int)ptr + 4);
			}
			while (num > 0u);
		}
	}

	/// Return type: void
	/// _First: pj::CodecFmtp*
	/// _Count: uint
	/// _Pval: pj::CodecFmtp*
	/// _Al: std::allocator<pj::CodecFmtp>*
	internal unsafe static void UninitializedFillN(pj.CodecFmtp* _First, uint _Count, pj.CodecFmtp* _Pval, std._Wrap_alloc_CodecFmtp* _Al)
	{
		// The tag value selects the element-by-element overload for class elements, which cannot
		// be filled with a raw word copy.
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		UninitFillN(_First, _Count, _Pval, _Al, 0, _Nonscalar_ptr_iterator_tag);
	}

	/// Return type: void
	/// _First: pj::SipHeader*
	/// _Count: uint
	/// _Pval: pj::SipHeader*
	/// _Al: std::allocator<pj::SipHeader>*
	internal unsafe static void UninitializedFillN(pj.SipHeader* _First, uint _Count, pj.SipHeader* _Pval, std._Wrap_alloc_SipHeader* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		UninitFillN(_First, _Count, _Pval, _Al, 0, _Nonscalar_ptr_iterator_tag);
	}

	/// Return type: void
	/// _First: pj::SipMultipartPart*
	/// _Count: uint
	/// _Pval: pj::SipMultipartPart*
	/// _Al: std::allocator<pj::SipMultipartPart>*
	internal unsafe static void UninitializedFillN(pj.SipMultipartPart* _First, uint _Count, pj.SipMultipartPart* _Pval, std._Wrap_alloc_SipMultipartPart* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		UninitFillN(_First, _Count, _Pval, _Al, 0, _Nonscalar_ptr_iterator_tag);
	}

	/// Return type: void
	/// _First: std::pair<std::string, std::string>*
	/// _Count: uint
	/// _Pval: std::pair<std::string, std::string>*
	/// _Al: std::allocator<std::pair<std::string, std::string> >*
	internal unsafe static void UninitializedFillN(std.basic_string* _First, uint _Count, std.basic_string* _Pval, std._Wrap_alloc_string* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		UninitFillN(_First, _Count, _Pval, _Al, 0, _Nonscalar_ptr_iterator_tag);
	}

	/// Return type: void
	/// _First: pj::AudioMedia**
	/// _Count: uint
	/// _Pval: pj::AudioMedia**
	/// _Al: std::allocator<pj::AudioMedia*>*
	internal unsafe static void UninitializedFillN(pj.AudioMedia** _First, uint _Count, pj.AudioMedia** _Pval, std._Wrap_alloc_AudioMedia_ptr* _Al)
	{
		var num = _Count;
		var ptr = _First;
		if (0u < _Count)
		{
			do
			{
				*(int*)ptr = *(int*)_Pval;
				num -= 1u;
				ptr = (pj.AudioMedia**)((int)ptr + 4);
			}
			while (num > 0u);
		}
	}

	/// Return type: void
	/// _First: pj::CodecInfo**
	/// _Count: uint
	/// _Pval: pj::CodecInfo**
	/// _Al: std::allocator<pj::CodecInfo*>*
	internal unsafe static void UninitializedFillN(pj.CodecInfo** _First, uint _Count, pj.CodecInfo** _Pval, std._Wrap_alloc_CodecInfo_ptr* _Al)
	{
		var num = _Count;
		var ptr = _First;
		if (0u < _Count)
		{
			do
			{
				*(int*)ptr = *(int*)_Pval;
				num -= 1u;
				ptr = (pj.CodecInfo**)((int)ptr + 4);
			}
			while (num > 0u);
		}
	}

	/// Return type: void
	/// _First: pj::AuthCredInfo*
	/// _Count: uint
	/// _Pval: pj::AuthCredInfo*
	/// _Al: std::allocator<pj::AuthCredInfo>*
	internal unsafe static void UninitializedFillN(pj.AuthCredInfo* _First, uint _Count, pj.AuthCredInfo* _Pval, std._Wrap_alloc_AuthCredInfo* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		UninitFillN(_First, _Count, _Pval, _Al, 0, _Nonscalar_ptr_iterator_tag);
	}

	/// Return type: void
	/// _First: pj::Buddy**
	/// _Count: uint
	/// _Pval: pj::Buddy**
	/// _Al: std::allocator<pj::Buddy*>*
	internal unsafe static void UninitializedFillN(pj.Buddy** _First, uint _Count, pj.Buddy** _Pval, std._Wrap_alloc_Buddy_ptr* _Al)
	{
		var num = _Count;
		var ptr = _First;
		if (0u < _Count)
		{
			do
			{
				*(int*)ptr = *(int*)_Pval;
				num -= 1u;
				ptr = (pj.Buddy**)((int)ptr + 4);
			}
			while (num > 0u);
		}
	}

	/// Return type: void
	/// _First: pj::CallMediaInfo*
	/// _Count: uint
	/// _Pval: pj::CallMediaInfo*
	/// _Al: std::allocator<pj::CallMediaInfo>*
	internal unsafe static void UninitializedFillN(pj.CallMediaInfo* _First, uint _Count, pj.CallMediaInfo* _Pval, std._Wrap_alloc_CallMediaInfo* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		UninitFillN(_First, _Count, _Pval, _Al, 0, _Nonscalar_ptr_iterator_tag);
	}

	/// Return type: void
	/// _First: pj::ToneDesc*
	/// _Count: uint
	/// _Pval: pj::ToneDesc*
	/// _Al: std::allocator<pj::ToneDesc>*
	internal unsafe static void UninitializedFillN(pj.ToneDesc* _First, uint _Count, pj.ToneDesc* _Pval, std._Wrap_alloc_ToneDesc* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		UninitFillN(_First, _Count, _Pval, _Al, 0, _Nonscalar_ptr_iterator_tag);
	}

	/// Return type: void
	/// _First: pj::ToneDigit*
	/// _Count: uint
	/// _Pval: pj::ToneDigit*
	/// _Al: std::allocator<pj::ToneDigit>*
	internal unsafe static void UninitializedFillN(pj.ToneDigit* _First, uint _Count, pj.ToneDigit* _Pval, std._Wrap_alloc_ToneDigit* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		UninitFillN(_First, _Count, _Pval, _Al, 0, _Nonscalar_ptr_iterator_tag);
	}

	/// Return type: void
	/// _First: pj::ToneDigitMapDigit*
	/// _Count: uint
	/// _Pval: pj::ToneDigitMapDigit*
	/// _Al: std::allocator<pj::ToneDigitMapDigit>*
	internal unsafe static void UninitializedFillN(pj.ToneDigitMapDigit* _First, uint _Count, pj.ToneDigitMapDigit* _Pval, std._Wrap_alloc_ToneDigitMapDigit* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		UninitFillN(_First, _Count, _Pval, _Al, 0, _Nonscalar_ptr_iterator_tag);
	}

	/// Return type: int*
	/// _Count: uint
	internal unsafe static int* Allocate(uint _Count, int* __formal)
	{
		void* memory = null;
		// A zero count allocates nothing and returns null. Callers must treat null as an empty
		// buffer here, not as a failure.
		if (_Count != 0u)
		{
			// This limit is the largest count whose size in bytes, at 4 per element, still fits in
			// 32 bits: 1073741823 times 4 is 4294967292. A larger count reports failure through
			// XbadAlloc and returns null instead of allocating a truncated size.
			if (1073741823u < _Count)
			{
				XbadAlloc();
				return null;
			}
			memory = @new(_Count << 2);
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (int*)memory;
	}

	/// Return type: pj::MediaFormat**
	/// _Count: uint
	internal unsafe static pj.MediaFormat** Allocate(uint _Count, pj.MediaFormat** __formal)
	{
		void* memory = null;
		if (_Count != 0u)
		{
			if (1073741823u < _Count)
			{
				XbadAlloc();
				return null;
			}
			memory = @new(_Count << 2);
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (pj.MediaFormat**)memory;
	}

	/// Return type: pj::AudioDevInfo**
	/// _Count: uint
	internal unsafe static pj.AudioDevInfo** Allocate(uint _Count, pj.AudioDevInfo** __formal)
	{
		void* memory = null;
		if (_Count != 0u)
		{
			if (1073741823u < _Count)
			{
				XbadAlloc();
				return null;
			}
			memory = @new(_Count << 2);
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (pj.AudioDevInfo**)memory;
	}

	/// Return type: pj::VideoDevInfo**
	/// _Count: uint
	internal unsafe static pj.VideoDevInfo** Allocate(uint _Count, pj.VideoDevInfo** __formal)
	{
		void* memory = null;
		if (_Count != 0u)
		{
			if (1073741823u < _Count)
			{
				XbadAlloc();
				return null;
			}
			memory = @new(_Count << 2);
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (pj.VideoDevInfo**)memory;
	}

	/// Return type: pj::CodecFmtp*
	/// _Count: uint
	internal unsafe static pj.CodecFmtp* Allocate(uint _Count, pj.CodecFmtp* __formal)
	{
		void* memory = null;
		if (_Count != 0u)
		{
			// The cap is 4294967295 divided by 48, rounded down, so _Count * 48 cannot wrap
			// around.
			if (89478485u < _Count)
			{
				XbadAlloc();
				return null;
			}
			memory = @new(_Count * 48u);
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (pj.CodecFmtp*)memory;
	}

	/// Return type: pj::SipHeader*
	/// _Count: uint
	internal unsafe static pj.SipHeader* Allocate(uint _Count, pj.SipHeader* __formal)
	{
		void* memory = null;
		if (_Count != 0u)
		{
			// The cap is 4294967295 divided by 88, rounded down, so the product stays within 32
			// bits.
			if (48806446u < _Count)
			{
				XbadAlloc();
				return null;
			}
			memory = @new(_Count * 88u);
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (pj.SipHeader*)memory;
	}

	/// Return type: pj::SipMultipartPart*
	/// _Count: uint
	internal unsafe static pj.SipMultipartPart* Allocate(uint _Count, pj.SipMultipartPart* __formal)
	{
		void* memory = null;
		if (_Count != 0u)
		{
			// The cap is 4294967295 divided by 184, rounded down, which keeps _Count * 184 within
			// 32 bits.
			if (23342213u < _Count)
			{
				XbadAlloc();
				return null;
			}
			memory = @new(_Count * 184u);
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (pj.SipMultipartPart*)memory;
	}

	/// Return type: std::pair<std::string, std::string>*
	/// _Count: uint
	internal unsafe static std.basic_string* Allocate(uint _Count, std.basic_string* __formal)
	{
		void* memory = null;
		if (_Count != 0u)
		{
			if (178956970u < _Count)
			{
				XbadAlloc();
				return null;
			}
			memory = @new(_Count * 24u);
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (std.basic_string*)memory;
	}

	/// Return type: pj::AudioMedia**
	/// _Count: uint
	internal unsafe static pj.AudioMedia** Allocate(uint _Count, pj.AudioMedia** __formal)
	{
		void* memory = null;
		if (_Count != 0u)
		{
			if (1073741823u < _Count)
			{
				XbadAlloc();
				return null;
			}
			memory = @new(_Count << 2);
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (pj.AudioMedia**)memory;
	}

	/// Return type: pj::CodecInfo**
	/// _Count: uint
	internal unsafe static pj.CodecInfo** Allocate(uint _Count, pj.CodecInfo** __formal)
	{
		void* memory = null;
		if (_Count != 0u)
		{
			if (1073741823u < _Count)
			{
				XbadAlloc();
				return null;
			}
			memory = @new(_Count << 2);
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (pj.CodecInfo**)memory;
	}

	/// Return type: pj::AuthCredInfo*
	/// _Count: uint
	internal unsafe static pj.AuthCredInfo* Allocate(uint _Count, pj.AuthCredInfo* __formal)
	{
		void* memory = null;
		if (_Count != 0u)
		{
			// The cap is 4294967295 divided by 176, rounded down, which keeps _Count * 176 within
			// 32 bits.
			if (24403223u < _Count)
			{
				XbadAlloc();
				return null;
			}
			memory = @new(_Count * 176u);
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (pj.AuthCredInfo*)memory;
	}

	/// Return type: pj::Buddy**
	/// _Count: uint
	internal unsafe static pj.Buddy** Allocate(uint _Count, pj.Buddy** __formal)
	{
		void* memory = null;
		if (_Count != 0u)
		{
			if (1073741823u < _Count)
			{
				XbadAlloc();
				return null;
			}
			memory = @new(_Count << 2);
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (pj.Buddy**)memory;
	}

	/// Return type: pj::CallMediaInfo*
	/// _Count: uint
	internal unsafe static pj.CallMediaInfo* Allocate(uint _Count, pj.CallMediaInfo* __formal)
	{
		void* memory = null;
		if (_Count != 0u)
		{
			if (134217727u < _Count)
			{
				XbadAlloc();
				return null;
			}
			memory = @new(_Count * 32u);
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (pj.CallMediaInfo*)memory;
	}

	/// Return type: pj::ToneDesc*
	/// _Count: uint
	internal unsafe static pj.ToneDesc* Allocate(uint _Count, pj.ToneDesc* __formal)
	{
		void* memory = null;
		if (_Count != 0u)
		{
			// The cap is 4294967295 divided by 12, rounded down, which keeps _Count * 12 within 32
			// bits.
			if (357913941u < _Count)
			{
				XbadAlloc();
				return null;
			}
			memory = @new(_Count * 12u);
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (pj.ToneDesc*)memory;
	}

	/// Return type: pj::ToneDigit*
	/// _Count: uint
	internal unsafe static pj.ToneDigit* Allocate(uint _Count, pj.ToneDigit* __formal)
	{
		void* memory = null;
		if (_Count != 0u)
		{
			// With 8-byte elements the cap is 536870911, so shifting left by 3 cannot drop high
			// bits.
			if (536870911u < _Count)
			{
				XbadAlloc();
				return null;
			}
			memory = @new(_Count << 3);
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (pj.ToneDigit*)memory;
	}

	/// Return type: pj::ToneDigitMapDigit*
	/// _Count: uint
	internal unsafe static pj.ToneDigitMapDigit* Allocate(uint _Count, pj.ToneDigitMapDigit* __formal)
	{
		void* memory = null;
		if (_Count != 0u)
		{
			if (134217727u < _Count)
			{
				XbadAlloc();
				return null;
			}
			memory = @new(_Count * 32u);
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (pj.ToneDigitMapDigit*)memory;
	}

	/// Return type: char*
	/// _Count: uint
	internal unsafe static sbyte* Allocate(uint _Count, sbyte* __formal)
	{
		void* memory = null;
		if (_Count != 0u)
		{
			// With 1-byte elements every uint count fits, so this branch is never taken.
			if (uint.MaxValue < _Count)
			{
				XbadAlloc();
				return null;
			}
			memory = @new(_Count);
			if (memory == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (sbyte*)memory;
	}

	/// Return type: std::pair<std::string, std::string>*
	/// _Ptr: char*
	internal unsafe static std.basic_string* Assign(std.basic_string* __formal, sbyte* _Ptr)
	{
		uint count;
		// An empty C string gives a count of zero without scanning; otherwise the length is the
		// byte offset of the terminator, so "abc" gives 3. The pair is then built by the overload
		// taking an explicit count.
		if (*_Ptr == 0)
		{
			count = 0u;
		}
		else
		{
			var ptr = _Ptr;
			do
			{
				ptr++;
			}
			while (*ptr != 0);
			// The terminating zero is never counted, so a string of length n produces count n.
			count = (uint)((int)ptr - (int)_Ptr);
		}
		return Assign(__formal, _Ptr, count);
	}

	/// Return type: char*
	/// _Left: std::basic_string<char,std::char_traits<char>,std::allocator<char> >*
	internal unsafe static sbyte* Dereference(std._String_iterator* _Left)
	{
		return *(sbyte**)_Left;
	}

	/// Return type: bool
	/// _Left: std::basic_string<char,std::char_traits<char>,std::allocator<char> >*
	/// _Right: std::basic_string<char,std::char_traits<char>,std::allocator<char> >*
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsEqual(std._String_const_iterator* _Left, std._String_const_iterator* _Right)
	{
		// The two strings compare equal exactly when their first 4-byte words match.
		return *(int*)_Left == *(int*)_Right;
	}

	/// Return type: char*
	/// _This: std::basic_string<char,std::char_traits<char>,std::allocator<char> >*
	internal unsafe static sbyte* Dereference(std._String_const_iterator* _This)
	{
		return *(sbyte**)_This;
	}

	/// Return type: int*
	/// _Arg: int*
	internal unsafe static int* Forward(int* _Arg)
	{
		return _Arg;
	}

	/// Return type: std::pair<std::string, std::string>*
	/// _Arg: std::pair<std::string, std::string>*
	internal unsafe static std.basic_string* dnr(std.basic_string* _Arg)
	{
		return _Arg;
	}

	/// Return type: std::random_access_iterator_tag*
	/// _Result: std::random_access_iterator_tag*
	/// A_0: std::list<std::pair<std::string, std::string>,std::allocator<std::pair<std::string, std::string> > >::const_iterator
	internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* _Result, std._Vector_const_iterator_string* __formal)
	{
		return _Result;
	}

	/// Return type: std::random_access_iterator_tag*
	/// _Result: std::random_access_iterator_tag*
	/// A_0: std::list<std::pair<std::string, std::string>,std::allocator<std::pair<std::string, std::string> > >::iterator
	internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* _Result, std._Vector_iterator_string* __formal)
	{
		return _Result;
	}

	/// Return type: void
	/// _First: std::pair<std::string, std::string>*
	/// _Last: std::pair<std::string, std::string>*
	/// __formal: std::bidirectional_iterator_tag
	internal unsafe static void Reverse(std.basic_string* _First, std.basic_string* _Last, std.bidirectional_iterator_tag __formal)
	{
		if (_First != _Last)
		{
			do
			{
				// The end pointer is stepped back before swapping, because _Last starts one past
				// the final element. The loop stops when the two pointers meet, so with an odd
				// count the middle element stays in place.
				_Last = (std.basic_string*)((int)_Last - 24);
				if (_First == _Last)
				{
					break;
				}
				StrSwap(_First, _Last);
				_First = (std.basic_string*)((int)_First + 24);
			}
			while (_First != _Last);
		}
	}

	/// Return type: std::pair<std::string, std::string>*
	/// _First: std::pair<std::string, std::string>*
	/// _Last: std::pair<std::string, std::string>*
	/// _Dest: std::pair<std::string, std::string>*
	internal unsafe static std.basic_string* dny(std.basic_string* _First, std.basic_string* _Last, std.basic_string* _Dest)
	{
		// This copy runs forward, element by element. It returns one past the last destination
		// written, and an empty range returns _Dest unchanged.
		var ptr = _Dest;
		var ptr2 = _First;
		if (_First != _Last)
		{
			do
			{
				OperatorAssign(ptr, ptr2);
				ptr = (std.basic_string*)((int)ptr + 24);
				ptr2 = (std.basic_string*)((int)ptr2 + 24);
			}
			while (ptr2 != _Last);
		}
		return ptr;
	}

	/// Return type: std::iterator<std::bidirectional_iterator_tag,std::pair<std::string, std::string>,std::ptrdiff_t,std::pair<std::string, std::string>*,std::pair<std::string, std::string>&>*
	/// _Iter: std::iterator<std::bidirectional_iterator_tag,std::pair<std::string, std::string>,std::ptrdiff_t,std::pair<std::string, std::string>*,std::pair<std::string, std::string>&>*
	/// _Right: std::pair<std::string, std::string>*
	internal unsafe static std._Vector_iterator_string* Rechecked(std._Vector_iterator_string* _Iter, std.basic_string* _Right)
	{
		*(std.basic_string**)_Iter = _Right;
		return _Iter;
	}

	/// Return type: std::pair<std::string, std::string>*
	/// _First: std::pair<std::string, std::string>*
	/// _Last: std::pair<std::string, std::string>*
	/// _Val: std::pair<std::string, std::string>*
	internal unsafe static std.basic_string* Find(std.basic_string* _First, std.basic_string* _Last, std.basic_string* _Val)
	{
		if (_First != _Last)
		{
			// This is a linear search using IsEqual as the equality test. It returns the first match,
			// or _Last when nothing matches or the range is empty.
			while (!IsEqual(_First, _Val))
			{
				_First = (std.basic_string*)((int)_First + 24);
				if (_First == _Last)
				{
					break;
				}
			}
		}
		return _First;
	}

	/// Return type: std::random_access_iterator_tag*
	/// _Result: std::random_access_iterator_tag*
	/// A_0: std::list<int,std::allocator<int> >::const_iterator
	internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* _Result, std._Vector_const_iterator_int* __formal)
	{
		return _Result;
	}

	/// Return type: std::random_access_iterator_tag*
	/// _Result: std::random_access_iterator_tag*
	/// A_0: std::list<int,std::allocator<int> >::iterator
	internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* _Result, std._Vector_iterator_int* __formal)
	{
		return _Result;
	}

	/// Return type: void
	/// _First: int*
	/// _Last: int*
	/// __formal: std::bidirectional_iterator_tag
	internal unsafe static void Reverse(int* _First, int* _Last, std.bidirectional_iterator_tag __formal)
	{
		if (_First != _Last)
		{
			do
			{
				// This is the same two-pointer reversal for ints. For example, 1 2 3 becomes 3 2
				// 1, with 2 never touched.
				_Last = (int*)((int)_Last - 4);
				if (_First == _Last)
				{
					break;
				}
				int num = *_First;
				*_First = *_Last;
				*_Last = num;
				_First = (int*)((int)_First + 4);
			}
			while (_First != _Last);
		}
	}

	/// Return type: int*
	/// _First: int*
	/// _Last: int*
	/// _Dest: int*
	internal unsafe static int* dol(int* _First, int* _Last, int* _Dest)
	{
		// The copy is done with memmove, so overlapping int ranges copy correctly. The result is
		// _Dest plus the number of bytes copied.
		var num = (uint)(((int)_Last - (int)_First >> 2) * 4);
		memmove(_Dest, _First, num);
		return (int*)((int)num + (int)_Dest);
	}

	/// Return type: std::iterator<std::bidirectional_iterator_tag,int,std::ptrdiff_t,int*,int&>*
	/// _Iter: std::iterator<std::bidirectional_iterator_tag,int,std::ptrdiff_t,int*,int&>*
	/// _Right: int*
	internal unsafe static std._Vector_iterator_int* Rechecked(std._Vector_iterator_int* _Iter, int* _Right)
	{
		*(int**)_Iter = _Right;
		return _Iter;
	}

	/// Return type: int*
	/// _First: int*
	/// _Last: int*
	/// _Val: int*
	internal unsafe static int* Find(int* _First, int* _Last, int* _Val)
	{
		if (_First != _Last)
		{
			// The value is read once before the scan. The result is the first equal int, or _Last
			// if none is found.
			var num = *_Val;
			while (*_First != num)
			{
				_First = (int*)((int)_First + 4);
				if (_First == _Last)
				{
					break;
				}
			}
		}
		return _First;
	}

	/// Return type: std::random_access_iterator_tag*
	/// _Result: std::random_access_iterator_tag*
	/// A_0: std::list<pj::CodecInfo*,std::allocator<pj::CodecInfo*> >::const_iterator
	internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* _Result, std._Vector_const_iterator_SipHeader* __formal)
	{
		return _Result;
	}

	/// Return type: std::random_access_iterator_tag*
	/// _Result: std::random_access_iterator_tag*
	/// A_0: std::list<pj::CodecInfo*,std::allocator<pj::CodecInfo*> >::iterator
	internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* _Result, std._Vector_iterator_SipHeader* __formal)
	{
		return _Result;
	}
}
