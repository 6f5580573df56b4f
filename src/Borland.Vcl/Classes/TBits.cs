/*
 * Keeps a growable array of bits packed into 32-bit ints, with Size as the logical bit count. The
 * indexer reads through GetBit and writes through SetBit, which grows Size to cover any index
 * written. SetSize resizes the backing array and copies the old words over. OpenBit finds the
 * lowest clear bit below Size.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
	[Borland.Delphi.TUnitName("Borland.Vcl.Classes")]
	public class TBits
	{
		/// <summary>
		/// Throws EBitsError with the localized index-error message; SetSize calls it for a
		/// negative size.
		/// </summary>
		internal void Error()
		{
			throw new EBitsError(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.RTLConsts), "Borland.Vcl.RTLConsts:SBitsIndexError"));
		}
		
		internal void SetSize(int Value)
		{
			if (Value != Size)
			{
				if (Value < 0)
				{
					Error();
				}
				// Array length is the count of 32-bit words rounded up, times four. Value 40 gives
				// (40+31)/32 = 2, so 8 entries. The array is replaced only when this length
				// changes.
				int LNewMemSize = (Value + 32 - 1) / 32 * 4;
				int LOldMemSize = (Size + 32 - 1) / 32 * 4;
				if (LNewMemSize != LOldMemSize)
				{
					{
						// With
						Borland.Vcl.TBits LWith1 = this;
						// The new array starts zeroed, so entries added by growth read as clear.
						// On shrink the copy is cut to the new length.
						int [] LNewBits = (LNewMemSize == 0) ? new int[0] : new int[LNewMemSize];
						if ((LNewMemSize > 0) && (LWith1.FBits != null))
						{
							int LCount = LWith1.FBits.Length;
							if (LCount > LNewMemSize)
							{
								LCount = LNewMemSize;
							}
							if (LCount > 0)
							{
								System.Array.Copy(LWith1.FBits, LNewBits, LCount);
							}
						}
						LWith1.FBits = LNewBits;
					} // With
				}
				FSize = Value;
			}
		}
		
		/// <summary>
		/// Writing past the end first grows Size to Index + 1. Bit Index lives in word Index / 32
		/// at position Index % 32, so Index 35 is bit 3 of word 1.
		/// </summary>
		internal void SetBit(int Index, bool Value)
		{
			if (Index >= FSize)
			{
				SetSize(Index + 1);
			}
			int LoBit = Index / 32;
			if (Value)
			{
				FBits[LoBit] |= 1 << ((int) (Index % 32));
			}
			else
			{
				FBits[LoBit] &= ~(1 << ((int) (Index % 32)));
			}
		}
		
		internal bool GetBit(int Index)
		{
			bool Result;
			// Indexes at or beyond Size read as false without touching the array.
			if (Index >= FSize)
			{
				Result = false;
			}
			else
			{
				Result = (FBits[Index / 32] & (1 << ((int) (Index % 32)))) != 0;
			}
			return Result;
		}
		
		/// <summary>
		/// Returns the lowest clear bit below Size, or Size if every bit is set. For Size 0 the
		/// last word index is -1, so the loop is skipped and 0 is returned.
		/// </summary>
		public int OpenBit()
		{
			int FoundBit;
			int EndMark;
			int LMemSize = (Size + 32 - 1) / 32 - 1;
			FoundBit = 0;
			EndMark = LMemSize;
			int I = FoundBit;
			if (I <= EndMark)
			{
				++EndMark;
				do
				{
					// A word equal to -1 has all 32 bits set and is skipped.
					if (FBits[I] != - 1)
					{
						int LTemp = FBits[I];
						for (var J = 0; J < 32; ++J)
						{
							if ((LTemp & (1 << ((int) J))) == 0)
							{
								FoundBit = I * 32 + J;
								// A clear padding bit past Size in the last word is reported as
								// Size. With Size 40 and bits 0 to 39 set, bit 40 is clear and 40
								// is returned.
								if (FoundBit < Size)
								{
									return FoundBit;
								}
								else
								{
									return Size;
								}
							}
						} // for
					}
				    ++I;
				} while (I != EndMark);
			}
        	FoundBit = Size;
			return FoundBit;
		}
		
		/// <summary>Indexer for TBits.Bits</summary>
		/// <remarks>Parameters: Index</remarks>
		[System.Runtime.CompilerServices.IndexerNameAttribute("Bits"),
		System.ComponentModel.BrowsableAttribute(false)]
		public bool this[int Index]
		{
			get
			{
				bool Result = GetBit(Index);
				return Result;
			}
			set
			{
				SetBit(Index, value);
			}
		}
		
		/// <summary>Property TBits.Size</summary>
		[System.ComponentModel.BrowsableAttribute(false)]
		public int Size
		{
			get
			{
				int Result = FSize;
				return Result;
			}
			set
			{
				SetSize(value);
			}
		}
		
		public void Free()
		{
			TObjectHelper.Free(this);
		}
		
		[return: TAliasType(typeof(ClassReference))]
		public ClassReference ClassType()
		{
			return TObjectHelper.ClassType(this);
		}
		
		[TMethod(4u)]
		public static string ClassName(BitsClassRef Self)
		{
			return TObjectHelper.ClassName(Self);
		}
		
		[TMethod(4u)]
		public static bool ClassNameIs(BitsClassRef Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		
		[TMethod(4u)]
		[return: TAliasType(typeof(ClassReference))]
		public static ClassReference ClassParent(BitsClassRef Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
		
		[TMethod(4u)]
		public static Type ClassInfo(BitsClassRef Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
		
		[TMethod(4u)]
		public static bool InheritsFrom(BitsClassRef Self, ClassReference AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		
		[TMethod(4u)]
		public static System.Reflection.MemberInfo MethodAddress(BitsClassRef Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}
		
		[TMethod(4u)]
		public static string MethodName(BitsClassRef Self, System.Reflection.MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}
		
		public object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}
		
		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		
		static TBits()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
				typeof(Borland.Vcl.Units.Classes).TypeHandle);
		}
		
		/// <summary>
		/// Backing words; null until the first resize.
		/// </summary>
		internal int[] FBits;
		/// <summary>
		/// Logical bit count, changed only by SetSize.
		/// </summary>
		internal int FSize;
		
		[ComVisible(false), global::System.CLSCompliant(false)] public class BitsClassRef : ClassReference
		{
			public static BitsClassRef Instance = new BitsClassRef();
			
			public BitsClassRef()
			{
				FInstanceTypeHandle = typeof(TBits).TypeHandle;
			}
			
			static BitsClassRef()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
					typeof(TBits).TypeHandle);
			}
			
			public virtual object CreateInstance()
			{
				object Result = new TBits();
				return Result;
			}
		}

	}
}
