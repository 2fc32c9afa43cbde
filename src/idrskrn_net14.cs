namespace IDRSNET
{
	using System;
	using System.Runtime.InteropServices;
	public class DocParagraphStyle
	{
		/*************************************************************
		DocParagraphStyle class constructor.
		This class is used by DocParagraphStyleCollection class.
		Inputs: unmanaged code IDRS_DOC_PARAGRAPH_STYLE pointer.

		*************************************************************/

		internal unsafe DocParagraphStyle(IDRS.IDRS_DOC_PARAGRAPH_STYLE* pUnmanaged)
		{
			unsafe
			{
				IDRS.IDRS_DOC_PARAGRAPH_STYLE* pStruct = pUnmanaged;
				// A null pointer gives a style with zero margins, black colours, default fonts and
				// no tabulations, instead of throwing.
				if(pStruct!=null)
				{
					_ucAlign = pStruct->ucAlign;
					_iTopMargin = pStruct->iTopMargin;
					_iLeftMargin = pStruct->iLeftMargin;
					_iRightMargin = pStruct->iRightMargin;
					_iBottomMargin = pStruct->iBottomMargin;
					_iLineHeight = pStruct->iLineHeight;
					// Each DocFont is built from the font value held in the native structure. The
					// style keeps its own managed copies of all these values.
					_pFont = new DocFont(pStruct->iFont);
					_pFontDropCap = new DocFont(pStruct->iFontDropCap);
					_clrForeground = new IDRSColor(pStruct->clrForeground.ucRed,pStruct->clrForeground.ucGreen,pStruct->clrForeground.ucBlue);
					_clrBackground = new IDRSColor(pStruct->clrBackground.ucRed,pStruct->clrBackground.ucGreen,pStruct->clrBackground.ucBlue);
					_iFirstLineIndent = pStruct->iFirstLineIndent;
					// The tabulations are read from iParagraphTabulations using
					// iParagraphTabulationCount entries.
					_colParagraphTabulations = new DocParagraphTabulationCollection(pStruct->iParagraphTabulations,pStruct->iParagraphTabulationCount);
					
				}
				else
				{
					Initilize();
				}
			}
		}

		/*************************************************************
		DocParagraphStyle class constructor.
		This class is used by DocParagraphStyleCollection class.
		Inputs: none.

		*************************************************************/

		public DocParagraphStyle()
		{
			Initilize();
		}

		#region properties
		
		/// <summary>
		/// <para>Provides the align of the paragraph style</para>
		/// </summary>

		public Byte Align
		{
			get
			{
				Byte Result = _ucAlign;
				return Result;
			}
		}

		/// <summary>
		/// <para>Provides the top margin of the paragraph style</para>
		/// </summary>

		public int TopMargin
		{
			get
			{
				int Result = _iTopMargin;
				return Result;
			}
		}

		/// <summary>
		/// <para>Provides the left margin of the paragraph style</para>
		/// </summary>

		public int LeftMargin
		{
			get
			{
				int Result = _iLeftMargin;
				return Result;
			}
		}

		/// <summary>
		/// <para>Provides the right margin of the paragraph style</para>
		/// </summary>

		public int RightMargin
		{
			get
			{
				int Result = _iRightMargin;
				return Result;
			}
		}

		/// <summary>
		/// <para>Provides the bottom margin of the paragraph style</para>
		/// </summary>

		public int BottomMargin
		{
			get
			{
				int Result = _iBottomMargin;
				return Result;
			}
		}

		/// <summary>
		/// <para>Provides the line height of the paragraph style</para>
		/// </summary>

		public int DocLineHeight
		{
			get
			{
				int Result = _iLineHeight;
				return Result;
			}
		}

		/// <summary>
		/// <para>Provides the font of the paragraph style</para>
		/// </summary>

		public DocFont Font
		{
			get
			{
				DocFont Result = _pFont;
				return Result;
			}
		}

		/// <summary>
		/// <para>Provides the font drop cap of the paragraph style</para>
		/// </summary>

		public DocFont FontDropCap
		{
			get
			{
				DocFont Result = _pFontDropCap;
				return Result;
			}
		}

		/// <summary>
		/// <para>Provides the foreground color of the paragraph style</para>
		/// </summary>

		public IDRSColor ForegroundColor
		{
			get
			{
				IDRSColor Result = _clrForeground;
				return Result;
			}
		}

		/// <summary>
		/// <para>Provides the background color of the paragraph style</para>
		/// </summary>

		public IDRSColor BackgroundColor
		{
			get
			{
				IDRSColor Result = _clrBackground;
				return Result;
			}
		}

		/// <summary>
		/// <para>Provides the first line indent of the paragraph style</para>
		/// </summary>

		public int FirstDocLineIndent
		{
			get
			{
				int Result = _iFirstLineIndent;
				return Result;
			}
		}

		/// <summary>
		/// <para>Provides the paragraph tabulations used in this paragraph style</para>
		/// </summary>

		public DocParagraphTabulationCollection ParagraphTabulations
		{
			get
			{
				DocParagraphTabulationCollection Result = _colParagraphTabulations;
				return Result;
			}
		}

		#endregion

		#region member variables
		private byte _ucAlign;
		private int _iTopMargin;
		private int _iLeftMargin;
		private int _iRightMargin;
		private int _iBottomMargin;
		private int _iLineHeight;
		private DocFont _pFont;
		private DocFont _pFontDropCap;
		private IDRSColor _clrForeground;
		private IDRSColor _clrBackground;
		private int _iFirstLineIndent;
		private DocParagraphTabulationCollection _colParagraphTabulations;
		#endregion

		/// <summary>
		/// Gives every member a non-null default value, so the properties never return null after
		/// either constructor.
		/// </summary>
		private void Initilize()
		{
			_ucAlign = 0;
			_iFirstLineIndent = 0;
			_iLineHeight = 0;
			_iBottomMargin = 0;
			_iRightMargin = 0;
			_iLeftMargin = 0;
			_iTopMargin = 0;
			_pFont = new DocFont();
			_pFontDropCap = new DocFont();
			_clrForeground =new IDRSColor((Byte)0,(Byte)0,(Byte)0);
			_clrBackground = new IDRSColor((Byte)0,(Byte)0,(Byte)0);
			_colParagraphTabulations= new DocParagraphTabulationCollection();
		}
	}


	/// <summary>
	/// <para>The DocParagraphStyleCollection class is used for manipulating a strongly typed collection 
	/// of DocParagraphStyle objects.</para>
	/// </summary>

	public class DocParagraphStyleCollection : System.Collections.CollectionBase
	{
		internal unsafe DocParagraphStyleCollection(IDRS.IDRS_DOC_PARAGRAPH_STYLE* pArray,int iItemCount)
		{
			unsafe
			{
				IDRS.IDRS_DOC_PARAGRAPH_STYLE* baseptr;
				baseptr = pArray;

				// Items are read in native order from pArray, which must point to at least
				// iItemCount contiguous structures. A count of zero or less leaves the collection
				// empty.
				for(int i=0;i<iItemCount;i++)
				{
					this.Add(new DocParagraphStyle(baseptr + i));
				}
			}
		}

		/// <summary>
		/// <para>The DocParagraphStyleCollection class constructor.</para>
		/// </summary>

		public DocParagraphStyleCollection() {}

		/// <summary>
		/// <para>Gets or sets the item based on index</para>
		/// </summary>

		[System.Runtime.CompilerServices.IndexerName("Items")]
		public DocParagraphStyle this[int index]
		{
			get
			{
				// The cast throws InvalidCastException if a value of another type was placed in
				// the underlying list.
				DocParagraphStyle Style = (DocParagraphStyle)List[index];
				return Style;
			}
			set { List[index]=value; }
		}

		/// <summary>
		/// <para>Add a new DocParagraphStyle to the collection.</para>
		/// </summary>

		public int Add(DocParagraphStyle value)
		{
			int Result = List.Add(value);
			return Result;
		}

		/// <summary>
		/// <para>Return the index of a DocParagraphStyle object in the list.</para>
		/// </summary>

		public int IndexOf(DocParagraphStyle value)
		{
			int Result = List.IndexOf(value);
			return Result;
		}

		/// <summary>
		/// <para>Inserts the DocParagraphStyle Item in the collection.</para>
		/// </summary>

		public void Insert(int index, DocParagraphStyle value)
		{
			List.Insert(index,value);
		}

		/// <summary>
		/// <para>Remove the DocParagraphStyle Item parameter from the collection.</para>
		/// </summary>

		public void Remove(DocParagraphStyle value)
		{
			List.Remove(value);
		}

		/// <summary>
		/// <para>Returns true if the collection contains parameter DocParagraphStyle Item, otherwise false.</para>
		/// </summary>

		[return : MarshalAs(UnmanagedType.U1)]
		public bool Contains(DocParagraphStyle value)          
		{
			// List.Contains compares by Equals. These classes do not override it as shown, so the
			// match is by reference, not by content.
			bool Result = List.Contains(value);
			return Result; 
		}
	}


	public class DocCellStyle
	{
		/*************************************************************
		DocCellStyle class constructor.
		This class is used by DocCellStyleCollection class.
		Inputs: unmanaged code IDRS_DOC_CELL_STYLE pointer.

		*************************************************************/

		internal unsafe DocCellStyle(IDRS.IDRS_DOC_CELL_STYLE* pUnmanaged)
		{
			unsafe
			{
				IDRS.IDRS_DOC_CELL_STYLE* pStruct = pUnmanaged;
				// A null pointer gives zero alignment and padding, no borders and black colours.
				if(pStruct!=null)
				{
					_ucHAlign = pStruct->ucHAlign;
					_ucVAlign = pStruct->ucVAlign;
					_iLeftPadding = pStruct->iLeftPadding;
					_iRightPadding = pStruct->iRightPadding;
					// The native border flags are integers. Convert.ToBoolean maps zero to false
					// and any other value to true.
					_bTopBorder = Convert.ToBoolean(pStruct->bTopBorderUsed);
					_bLeftBorder = Convert.ToBoolean(pStruct->bLeftBorderUsed);
					_bBottomBorder = Convert.ToBoolean(pStruct->bBottomBorderUsed);
					_bRightBorder = Convert.ToBoolean(pStruct->bRightBorderUsed);
					_pFont = new DocFont(pStruct->iFont);
					_clrBackground = new IDRSColor(pStruct->clrBackground.ucRed,pStruct->clrBackground.ucGreen,pStruct->clrBackground.ucBlue);
					_clrTopBorder = new IDRSColor(pStruct->clrTopBorder.ucRed,pStruct->clrTopBorder.ucGreen,pStruct->clrTopBorder.ucBlue);
					_clrLeftBorder = new IDRSColor(pStruct->clrLeftBorder.ucRed,pStruct->clrLeftBorder.ucGreen,pStruct->clrLeftBorder.ucBlue);
					_clrBottomBorder = new IDRSColor(pStruct->clrBottomBorder.ucRed,pStruct->clrBottomBorder.ucGreen,pStruct->clrBottomBorder.ucBlue);
					_clrRightBorder = new IDRSColor(pStruct->clrRightBorder.ucRed,pStruct->clrRightBorder.ucGreen,pStruct->clrRightBorder.ucBlue);
					_iTopBorderWidth = pStruct->iTopBorderWidth;
					_iLeftBorderWidth = pStruct->iLeftBorderWidth;
					_iBottomBorderWidth = pStruct->iBottomBorderWidth;
					_iRightBorderWidth = pStruct->iRightBorderWidth;
		
				}
				else
				{
					Initilize();
				}
			}
		}

		/*************************************************************
		DocCellStyle class constructor.
		This class is used by DocCellStyleCollection class.
		Inputs: none.

		*************************************************************/

		public DocCellStyle()
		{
			Initilize();
		}

		#region properties
		
		/// <summary>
		/// <para>Provides the align of the cell style</para>
		/// </summary>

		public Byte HAlign
		{
			get
			{
				Byte Result = _ucHAlign;
				return Result;
			}
		}

		/// <summary>
		/// <para>Provides the vertical align of the cell style</para>
		/// </summary>

		public Byte VAlign
		{
			get
			{
				Byte Result = _ucVAlign;
				return Result;
			}

		}

		/// <summary>
		/// <para>Provides the left padding of the cell style</para>
		/// </summary>

		public int LeftPadding
		{
			get
			{
				int Result = _iLeftPadding;
				return Result;
			}

		}

		/// <summary>
		/// <para>Provides the right padding of the cell style</para>
		/// </summary>

		public int RightPadding
		{
			get
			{
				int Result = _iRightPadding;
				return Result;
			}

		}

		/// <summary>
		/// <para>Provides whether the Top border is used or not</para>
		/// </summary>

		public bool HasTopBorder
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool Result = _bTopBorder;
				return Result;
			}

		}


		/// <summary>
		/// <para>Provides whether the left border is used or not</para>
		/// </summary>

		public bool HasLeftBorder
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool Result = _bLeftBorder;
				return Result;
			}

		}


		/// <summary>
		/// <para>Provides whether the Bottom border is used or not</para>
		/// </summary>

		public bool HasBottomBorder
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool Result = _bBottomBorder;
				return Result;
			}

		}


		/// <summary>
		/// <para>Provides whether the right border is used or not</para>
		/// </summary>

		public bool HasRightBorder
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool Result = _bRightBorder;
				return Result;
			}

		}

		/// <summary>
		/// <para>Provides the font of the cell style</para>
		/// </summary>

		public DocFont Font
		{
			get
			{
				DocFont Result = _pFont;
				return Result;
			}

		}

		/// <summary>
		/// <para>Provides the background color of the cell style</para>
		/// </summary>

		public IDRSColor BackgroundColor
		{
			get
			{
				IDRSColor Result = _clrBackground;
				return Result;
			}

		}

		/// <summary>
		/// <para>Provides the top border color of the cell style</para>
		/// </summary>

		public IDRSColor TopBorderColor
		{
			get
			{
				IDRSColor Result = _clrTopBorder;
				return Result;
			}

		}

		/// <summary>
		/// <para>Provides the left border color of the cell style</para>
		/// </summary>

		public IDRSColor LeftBorderColor
		{
			get
			{
				IDRSColor Result = _clrLeftBorder;
				return Result;
			}

		}

		/// <summary>
		/// <para>Provides the bottom border color of the cell style</para>
		/// </summary>


		public IDRSColor BottomBorderColor
		{
			get
			{
				IDRSColor Result = _clrBottomBorder;
				return Result;
			}

		}

		/// <summary>
		/// <para>Provides the right border color of the cell style</para>
		/// </summary>

		public IDRSColor RightBorderColor
		{
			get
			{
				IDRSColor Result = _clrRightBorder;
				return Result;
			}

		}

		/// <summary>
		/// <para>Provides the top border width of the cell style</para>
		/// </summary>

		public int TopBorderWidth
		{
			get
			{
				int Result = _iTopBorderWidth;
				return Result;
			}

		}

		/// <summary>
		/// <para>Provides the left border width of the cell style</para>
		/// </summary>

		public int LeftBorderWidth
		{
			get
			{
				int Result = _iLeftBorderWidth;
				return Result;
			}

		}

		/// <summary>
		/// <para>Provides the bottom border width of the cell style</para>
		/// </summary>

		public int BottomBorderWidth
		{
			get
			{
				int Result = _iBottomBorderWidth;
				return Result;
			}

		}

		/// <summary>
		/// <para>Provides the right border width of the cell style</para>
		/// </summary>

		public int RightBorderWidth
		{
			get
			{
				int Result = _iRightBorderWidth;
				return Result;
			}

		}

		#endregion


		#region member variables
		private byte _ucHAlign;
		private byte _ucVAlign;
		private int _iLeftPadding;
		private int _iRightPadding;
		private bool _bTopBorder;
		private bool _bLeftBorder;
		private bool _bBottomBorder;
		private bool _bRightBorder;
		private DocFont _pFont;
		private IDRSColor _clrBackground;
		private IDRSColor _clrTopBorder;
		private IDRSColor _clrLeftBorder;
		private IDRSColor _clrBottomBorder;
		private IDRSColor _clrRightBorder;
		private int _iTopBorderWidth;
		private int _iLeftBorderWidth;
		private int _iBottomBorderWidth;
		private int _iRightBorderWidth;
		#endregion

		private void Initilize()
		{
			_ucVAlign = 0;
			_ucHAlign = 0;
			_iRightPadding = 0;
			_iLeftPadding = 0;
			_bRightBorder = false;
			_bBottomBorder = false;
			_bLeftBorder = false;
			_bTopBorder = false;
			_pFont = new DocFont();
			_clrBackground =new IDRSColor((Byte)0,(Byte)0,(Byte)0);
			_clrTopBorder = new IDRSColor((Byte)0,(Byte)0,(Byte)0);
			_clrLeftBorder= new IDRSColor((Byte)0,(Byte)0,(Byte)0);
			_clrBottomBorder = new IDRSColor((Byte)0,(Byte)0,(Byte)0);
			_clrRightBorder= new IDRSColor((Byte)0,(Byte)0,(Byte)0);
			// Each width copies the one assigned before it, starting from _iRightBorderWidth. In a
			// new object that field is still the int default of zero, so all four widths end up
			// zero.
			_iBottomBorderWidth =_iRightBorderWidth;
			_iLeftBorderWidth = _iBottomBorderWidth;
			_iTopBorderWidth = _iLeftBorderWidth;

		}
	}

	/// <summary>
	/// <para>The DocCellStyleCollection class is used for manipulating a strongly typed collection 
	/// of DocCellStyle objects.</para>
	/// </summary>

	public class DocCellStyleCollection : System.Collections.CollectionBase
	{
		internal unsafe DocCellStyleCollection(IDRS.IDRS_DOC_CELL_STYLE* pArray,int iItemCount)
		{
			unsafe
			{
				IDRS.IDRS_DOC_CELL_STYLE* baseptr;
				baseptr = pArray;

				// Items are read in native order from pArray, which must point to at least
				// iItemCount contiguous structures.
				for(int i=0;i<iItemCount;i++)
				{
					this.Add(new DocCellStyle(baseptr + i));
				}
			}
		}

		/// <summary>
		/// <para>The DocCellStyleCollection class constructor.</para>
		/// </summary>

		public DocCellStyleCollection() {}

		/// <summary>
		/// <para>Gets or sets the item based on index</para>
		/// </summary>

		[System.Runtime.CompilerServices.IndexerName("Items")]
		public DocCellStyle this[int index]
		{
			get
			{
				DocCellStyle Style = (DocCellStyle)List[index];
				return Style;
			}
			set { List[index]=value; }
		}

		/// <summary>
		/// <para>Add a new DocCellStyle to the collection.</para>
		/// </summary>

		public int Add(DocCellStyle value)
		{
			int Result = List.Add(value);
			return Result;
		}

		/// <summary>
		/// <para>Return the index of a DocCellStyle object in the list.</para>
		/// </summary>

		public int IndexOf(DocCellStyle value)
		{
			int Result = List.IndexOf(value);
			return Result;
		}

		/// <summary>
		/// <para>Inserts the DocCellStyle Item in the collection.</para>
		/// </summary>

		public void Insert(int index, DocCellStyle value)
		{
			List.Insert(index,value);
		}

		/// <summary>
		/// <para>Remove the DocCellStyle Item parameter from the collection.</para>
		/// </summary>

		public void Remove(DocCellStyle value)
		{
			List.Remove(value);
		}

		/// <summary>
		/// <para>Returns true if the collection contains parameter DocCellStyle Item, otherwise false.</para>
		/// </summary>

		[return : MarshalAs(UnmanagedType.U1)]
		public bool Contains(DocCellStyle value)          
		{
			bool Result = List.Contains(value);
			return Result; 
		}
	}



	/// <summary>
	/// <para>The DocBlob class is used to expose the information on blob level</para>
	/// </summary>

	public class DocBlob
	{
		/***************************************************************
		 * DocBlob class constructor.
		 * This class is used by DocBlobCollection class.
		 * 
		 *output parameters: none.
		 *return value: none.
		 *
		 * input parameters: unmanaged code IDRS_DOC_BLOB pointer.
		 *return value: none.
		 *
		 **************************************************************/

		internal unsafe DocBlob(IDRS.IDRS_DOC_BLOB* pUnmanaged)
		{
			unsafe
			{
				IDRS.IDRS_DOC_BLOB* pStruct = pUnmanaged;
				// A null pointer gives an empty blob, with no solutions, zero coordinates and
				// default style values.
				if(pStruct!=null)
				{
					_colSolutions = new System.Collections.Specialized.StringCollection();
					int iBlobCoord = 0;
					int Res;
					String strRes = null;

					// iSolutions gives how many solutions are read from the buffer. Zero leaves
					// Solutions empty, and then Text returns an empty string.
					for (Res=0; Res < Convert.ToInt32(pStruct->iSolutions);Res++)
					{
						unsafe
						{
							// Solutions are stored back to back in one buffer, each ending in a
							// null character. iBlobCoord is the running offset in characters from
							// pSolutions to the start of the current solution.
							byte* pText = (byte*)(pStruct->pSolutions + iBlobCoord);
							IntPtr ipBuffer = (IntPtr)pText;
							strRes = Marshal.PtrToStringUni(ipBuffer);
							_colSolutions.Add(strRes);
						}

						// Skip the solution just read plus its terminator. For example, solutions
						// "ab" and "c" start at offsets 0 and 3. A solution with an embedded null
						// would throw the offsets off.
						iBlobCoord += strRes.Length + 1;
					}

					// The confidence levels are read with the same count as the solutions, so
					// index i in ConfidenceLevels matches index i in Solutions.
					_colConfidenceLevels = new Int32Collection(pStruct->pIntConfidenceLevels,pStruct->iSolutions);

					// The rectangle is read at a fixed byte offset of 40 into the blob structure,
					// not through a named field. This offset must be kept in step with the native
					// IDRS_DOC_BLOB layout.
					_rcCoordinates = new IDRSRect((IDRS.IDRS_RECT*)((byte*)pStruct + 40));

					// The native style flags are integers, and any non-zero value becomes true.
					_bIsUnderlined = Convert.ToBoolean(pStruct->bIsUnderlined);
					_bIsBold = Convert.ToBoolean(pStruct->bIsBold);
					_bIsItalic = Convert.ToBoolean(pStruct->bIsItalic);
					_bIsFixedFont = Convert.ToBoolean(pStruct->bIsFixedFont);
					_bIsDropCapital = Convert.ToBoolean(pStruct->bIsDropCapital);
					_bIsSupscript = Convert.ToBoolean(pStruct->bIsSupscript);
					_bIsSubscript = Convert.ToBoolean(pStruct->bIsSubscript);
					_bIsUnderlineStart = Convert.ToBoolean(pStruct->bIsUnderlineStart);
					_bIsUnderlineEnd = Convert.ToBoolean(pStruct->bIsUnderlineEnd);

					_ucTextDirection = pStruct->ucTextDirection;
					_iLanguage = pStruct->iLanguage;
					_pFont = new DocFont(pStruct->iFont);

					// The colours are read at fixed byte offsets of 104 and 107. The three-byte
					// gap matches one red, green, blue triple. Both offsets depend on the native
					// IDRS_DOC_BLOB layout.
					_clrForeground = new IDRSColor((IDRS.IDRS_COLOR*)((byte*)pStruct + 104));
					_clrBackground= new IDRSColor((IDRS.IDRS_COLOR*)((byte*)pStruct + 107));
					
					_iBaseline = pStruct->iBaseLine;

					// These are the rectangles that make up the blob, read with iBlobRectsCount
					// entries.
					_colBlobCleanupRectangles = new IDRSRectCollection(pStruct->iBlobRects,pStruct->iBlobRectsCount);
				}
				else
				{
					Initilize();
				}
			}
		}

		/***************************************************************
		 * DocBlob class constructor.
		 * This class is used by DocBlobCollection class.
		 * 
		 *output parameters: none.
		 *return value: none.
		 *
		 * input parameters: none.
		 *return value: none.
		 *
		 **************************************************************/

		public DocBlob()
		{
			Initilize();
		}

		#region properties
		
		/// <summary>
		/// <para>Get best solution.</para>
		/// </summary>

		public String Text
		{
			get
			{
				String strResult;

				// The first entry in Solutions is taken as the best solution. With no solutions,
				// an empty string is returned rather than null.
				if (_colSolutions.Count > 0)
				{
					strResult = _colSolutions[0];
				}
				else
				{
					strResult = "";
				}
				String Result = strResult;
				return Result;
			}

		}

		/// <summary>
		/// <para>Get all solutions.</para>
		/// </summary>

		public System.Collections.Specialized.StringCollection Solutions
		{
			get
			{
				System.Collections.Specialized.StringCollection Result = _colSolutions;
				return Result;
			}

		}

		/// <summary>
		/// <para>Get all Confidence Levels.</para>
		/// </summary>

		public Int32Collection ConfidenceLevels
		{
			get
			{
				Int32Collection Result = _colConfidenceLevels;
				return Result;
			}

		}

		/// <summary>
		/// <para>Representes the outside rectangle coordinate limits</para>
		/// </summary>

		public IDRSRect Coordinates
		{
			get
			{
				IDRSRect Result = _rcCoordinates;
				return Result;
			}

		}

		/// <summary>
		/// <para>TRUE if the text was underlined.</para>
		/// </summary>

		public bool IsUnderlined
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool Result = _bIsUnderlined;
				return Result;
			}

		}

		/// <summary>
		/// <para>TRUE if the text was written with a bold font.</para>
		/// </summary>

		public bool IsBold
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool Result = _bIsBold;
				return Result;
			}

		}

		/// <summary>
		/// <para>TRUE if the text was written with an italic font.</para>
		/// </summary>

		public bool IsItalic
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool Result = _bIsItalic;
				return Result;
			}

		}

		/// <summary>
		/// <para>TRUE if the text was written with a fixed pitch font.</para>
		/// </summary>

		public bool IsFixedFont
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool Result = _bIsFixedFont;
				return Result;
			}

		}

		/// <summary>
		/// <para>TRUE if the text has an initial drop capital.</para>
		/// </summary>

		public bool IsDropCapital
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
					bool Result = _bIsDropCapital;
					return Result;
			}

		}


		/// <summary>
		/// <para>TRUE if the text was written as superscript.</para>
		/// </summary>

		public bool IsSupscript
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool Result = _bIsSupscript;
				return Result;
			}

		}


		/// <summary>
		/// <para>TRUE if the text was written as subscript.</para>
		/// </summary>

		public bool IsSubscript
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool Result = _bIsSubscript;
				return Result;
			}

		}

		/// <summary>
		/// <para>TRUE if this blob is the start of underline</para>
		/// </summary>

		public bool IsUnderlineStart
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool Result = _bIsUnderlineStart;
				return Result;
			}

		}

		/// <summary>
		/// <para>TRUE if this blob is the end of underline</para>
		/// </summary>

		public bool IsUnderlineEnd
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool Result = _bIsUnderlineEnd;
				return Result;
			}

		}


		/// <summary>
		/// <para>Provides the text direction</para>
		/// </summary>

		public Byte TextDirection
		{
			get
			{
				Byte Result = _ucTextDirection;
				return Result;
			}

		}


		/// <summary>
		/// <para>Contains the language of the text</para>
		/// </summary>

		public int Language
		{
			get
			{
				int Result = _iLanguage;
				return Result;
			}

		}

		/// <summary>
		/// <para>Provides the type of font</para>
		/// </summary>

		public DocFont Font
		{
			get
			{
				DocFont Result = _pFont;
				return Result;
			}

		}

		/// <summary>
		/// <para>Provides the foreground color that was used to write the blob</para>
		/// </summary>
		public IDRSColor ForegroundColor
		{
			get
			{
				IDRSColor Result = _clrForeground;
				return Result;
			}

		}

		/// <summary>
		/// <para>Provides the background color that was used to write the blob</para>
		/// </summary>

		public IDRSColor BackgroundColor
		{
			get
			{
				IDRSColor Result = _clrBackground;
				return Result;
			}

		}

		/// <summary>
		/// <para>Represents the base line</para>
		/// </summary>

		public int Baseline
		{
			get
			{
				int Result = _iBaseline;
				return Result;
			}

		}

		/// <summary>
		/// <para>Provides the rectangles that form the blob</para>
		/// </summary>

		public IDRSRectCollection DocBlobCleanupRectangles
		{
			get
			{
				IDRSRectCollection Result = _colBlobCleanupRectangles;
				return Result;
			}

		}

		#endregion

		#region member variables
		//begin variables for Blob structure
		private System.Collections.Specialized.StringCollection _colSolutions;
		private Int32Collection _colConfidenceLevels;
		private IDRSRect _rcCoordinates;
		private bool _bIsUnderlined;
		private bool _bIsBold;
		private bool _bIsItalic;
		private bool _bIsFixedFont;
		private bool _bIsDropCapital;
		private bool _bIsSupscript;
		private bool _bIsSubscript;
		private bool _bIsUnderlineStart;
		private bool _bIsUnderlineEnd;
		private Byte _ucTextDirection;
		private int _iLanguage;
		private DocFont _pFont;
		private IDRSColor _clrForeground;
		private IDRSColor _clrBackground;
		private int _iBaseline;
        private IDRSRectCollection _colBlobCleanupRectangles;
		//end variables for Blob structure

		#endregion

        private void Initilize()
        {
			_colSolutions = new System.Collections.Specialized.StringCollection();
			_colConfidenceLevels = new Int32Collection();
			_rcCoordinates = new IDRSRect(0,0,0,0);
			_bIsUnderlineEnd = false;
			_bIsUnderlineStart = false;
			_bIsSubscript = false;
			_bIsSupscript = false;
			_bIsDropCapital = false;
			_bIsFixedFont = false;
			_bIsItalic = false;
			_bIsBold = false;
			_bIsUnderlined = false;
            _ucTextDirection = 0;
			_iLanguage = 0;
			_pFont = new DocFont();
			_clrForeground = new IDRSColor((Byte)0,(Byte)0,(Byte)0);
			_clrBackground = new IDRSColor((Byte)0,(Byte)0,(Byte)0);
			_iBaseline = 0;
			_colBlobCleanupRectangles = new IDRSRectCollection();
        }


	}


	/// <summary>
	/// <para>The DocBlobCollection class is used for manipulating a strongly typed collection 
	/// of DocBlob objects.</para>
	/// </summary>

	public class DocBlobCollection : System.Collections.CollectionBase
	{
		internal unsafe DocBlobCollection(IDRS.IDRS_DOC_BLOB* pArray,int iItemCount)
		{
			unsafe
			{
				IDRS.IDRS_DOC_BLOB *baseptr;
				baseptr = pArray;

				// Items are read in native order from pArray, which must point to at least
				// iItemCount contiguous structures.
				for(int i=0;i<iItemCount;i++)
				{
					this.Add(new DocBlob(baseptr + (i)));
				}
			}
		}

		/// <summary>
		/// <para>The DocBlobCollection class constructor.</para>
		/// </summary>

		public DocBlobCollection() {}

		/// <summary>
		/// <para>Gets or sets the item based on index</para>
		/// </summary>

		[System.Runtime.CompilerServices.IndexerName("Items")]
		public DocBlob this[int index]
		{
			get
			{
				DocBlob Blob = (DocBlob)List[index];
				return Blob;
			}
			set { List[index]=value; }
		}

		/// <summary>
		/// <para>Add a new DocBlob to the collection.</para>
		/// </summary>

		public int Add(DocBlob value)
		{
			int Result =List.Add(value);
			return Result;
		}

		/// <summary>
		/// <para>Return the index of a DocBlob object in the list.</para>
		/// </summary>

		public int IndexOf(DocBlob value)
		{
			int Result = List.IndexOf(value);
			return Result;
		}

		/// <summary>
		/// <para>Inserts the DocBlob Item in the collection.</para>
		/// </summary>

		public void Insert(int index, DocBlob value)
		{
			List.Insert(index,value);
		}

		/// <summary>
		/// <para>Remove the DocBlob Item parameter from the collection.</para>
		/// </summary>

		public void Remove(DocBlob value)
		{
			List.Remove(value);
		}

		/// <summary>
		/// <para>Returns true if the collection contains parameter DocBlob Item, otherwise false.</para>
		/// </summary>

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Contains(DocBlob value)          
		{
			// List.Contains matches by reference, so a blob with identical values that is a
			// separate object is not found.
			bool Result = List.Contains(value); 
			return Result;
		}
	}

	/// <summary>
	/// <para>The DocWord class is used to expose the information on word level</para>
	/// </summary>

	public class DocWord
	{
		/***************************************************************
		 * DocWord class constructor.
		 * This class is used by DocWordCollection class.
		 * 
		 *output parameters: none.
		 *return value: none.
		 *
		 * input parameters: unmanaged code IDRS_DOC_WORD pointer.
		 *return value: none.
		 *
		 **************************************************************/

		internal unsafe DocWord(IDRS.IDRS_DOC_WORD* pUnmanaged)
		{
			unsafe
			{
				IDRS.IDRS_DOC_WORD* pStruct = pUnmanaged;
				// A null pointer gives a word with no blobs and a zero rectangle.
				if(pStruct!=null)
				{
					// iBlobs is cast to a pointer to the first of iBlobCount contiguous blob
					// structures. A count of zero gives an empty collection.
					_colBlobs = new DocBlobCollection((IDRS.IDRS_DOC_BLOB*)pStruct->iBlobs,pStruct->iBlobCount);
					// The word rectangle is read at a fixed byte offset of 8 into IDRS_DOC_WORD.
					// This depends on the native layout.
					_rcCoordinates = new IDRSRect((IDRS.IDRS_RECT*)((byte*)pStruct + 8));
					_colParagraphTabulations = new DocParagraphTabulationCollection(pStruct->iParagraphTabulations,pStruct->iParagraphTabulationCount);
				}
				else
				{
					Initilize();
				}
			}
		}

		/***************************************************************
		 * DocWord class constructor.
		 * This class is used by DocWordCollection class.
		 * 
		 *output parameters: none.
		 *return value: none.
		 *
		 * input parameters: none.
		 *return value: none.
		 *
		 **************************************************************/

		public DocWord()
		{
			Initilize();
		}

		#region properties

		/// <summary>
		/// <para>Provides the blobs collection</para>
		/// </summary>

		public DocBlobCollection Blobs
		{
			get
			{
				DocBlobCollection Result =
					_colBlobs;
				return Result;
			}

		}

		/// <summary>
		/// <para>Provides the rectangle coordinates</para>
		/// </summary>

		public IDRSRect Coordinates
		{
			get
			{
				IDRSRect Result = _rcCoordinates;
				return Result;
			}

		}

		/// <summary>
		/// <para>Provides the paragraph tabulations</para>
		/// </summary>

		public DocParagraphTabulationCollection ParagraphTabulations
		{
			get
			{
				DocParagraphTabulationCollection Result = _colParagraphTabulations;
				return Result;
			}

		}

		#endregion

		#region member variables
		private DocBlobCollection _colBlobs;
		private IDRSRect _rcCoordinates;
		private DocParagraphTabulationCollection _colParagraphTabulations;
		#endregion

        private void Initilize()
        {
            _colBlobs = new DocBlobCollection();
            _rcCoordinates = new IDRSRect(0,0,0,0);
            _colParagraphTabulations = new DocParagraphTabulationCollection();
        }
 
	}

	/// <summary>
	/// <para>The DocWordCollection class is used for manipulating a strongly typed collection 
	/// of DocWord objects.</para>
	/// </summary>

	public class DocWordCollection : System.Collections.CollectionBase
	{
		internal unsafe DocWordCollection(IDRS.IDRS_DOC_WORD* pArray,int iItemCount)
		{
			unsafe
			{
				IDRS.IDRS_DOC_WORD *baseptr;
				baseptr = pArray;

				// Items are read in native order from pArray, which must point to at least
				// iItemCount contiguous structures.
				for(int i=0;i<iItemCount;i++)
				{
					this.Add(new DocWord(baseptr + (i)));
				}
			}
		}

		/// <summary>
		/// <para>The DocWordCollection class constructor.</para>
		/// </summary>

		public DocWordCollection() {}

		/// <summary>
		/// <para>Gets or sets the item based on index</para>
		/// </summary>

		[System.Runtime.CompilerServices.IndexerName("Items")]
		public DocWord this[int index]
		{
			get
			{
				DocWord Word = (DocWord)List[index];
				return Word;
			}
			set { List[index]=value; }
		}

		/// <summary>
		/// <para>Add a new DocWord to the collection.</para>
		/// </summary>

		public int Add(DocWord value)
		{
			int Result =List.Add(value);
			return Result;
		}

		/// <summary>
		/// <para>Return the index of a DocWord object in the list.</para>
		/// </summary>

		public int IndexOf(DocWord value)
		{
			int Result = List.IndexOf(value);
			return Result;
		}

		/// <summary>
		/// <para>Inserts the DocWord Item in the collection.</para>
		/// </summary>

		public void Insert(int index, DocWord value)
		{
			List.Insert(index,value);
		}

		/// <summary>
		/// <para>Remove the DocWord Item parameter from the collection.</para>
		/// </summary>

		public void Remove(DocWord value)
		{
           List.Remove(value);
		}

		/// <summary>
		/// <para>Returns true if the collection contains parameter DocWord Item, otherwise false.</para>
		/// </summary>

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Contains(DocWord value)          
		{
			bool Result = List.Contains(value); 
			return Result;
		}
	}


	/// <summary>
	/// <para>The DocLine class is used to expose the information on line level</para>
	/// </summary>

	public class DocLine
	{
		/********************************************************************
		 * DocLine class constructor.
		 * This class is used by DocLineCollection class.
		 * 
		 *output parameters: none.
		 *return value: none.
		 *
		 * input parameters: unmanaged code IDRS_DOC_LINE pointer.
		 *return value: none.
		 *
		 ********************************************************************/
		internal unsafe DocLine(IDRS.IDRS_DOC_LINE* pUnmanaged)
		{
			unsafe
			{
				IDRS.IDRS_DOC_LINE* pStruct = pUnmanaged;
				// A null pointer gives a line with no words, a zero rectangle and a zero baseline.
				if(pStruct!=null)
				{
					// iWords is cast to a pointer to the first of iWordCount contiguous word
					// structures.
					_colWords = new DocWordCollection((IDRS.IDRS_DOC_WORD*)pStruct->iWords,pStruct->iWordCount);
					// The line rectangle is read at a fixed byte offset of 8 into IDRS_DOC_LINE.
					// This depends on the native layout, as the word rectangle does.
					_rcCoordinates = new IDRSRect((IDRS.IDRS_RECT*)((byte*)pStruct + 8));
					_iBaseline = pStruct->iBaseline;
				}
				else
				{
					Initilize();
				}
			}
		}

		/***************************************************************
		 * DocLine class constructor.
		 * This class is used by DocLineCollection class.
		 * 
		 *output parameters: none.
		 *return value: none.
		 *
		 * input parameters: none.
		 *return value: none.
		 *
		 **************************************************************/

		public DocLine()
		{
			Initilize();
		}
		#region properties
		/// <summary>
		/// <para>Provides the DocWordCollection</para>
		/// </summary>

		public DocWordCollection Words
		{
			get
			{
				DocWordCollection Result = _colWords;
				return Result;
			}

		}

		/// <summary>
		/// <para>Provides the line coordinates</para>
		/// </summary>

		public IDRSRect Coordinates
		{
			get
			{
				IDRSRect Result = _rcCoordinates;
				return Result;
			}

		}

		/// <summary>
		/// <para>Provides the baseline</para>
		/// </summary>

		public int Baseline
		{
			get
			{
				int Result = _iBaseline;
				return Result;
			}

		}
		#endregion

		#region member variables
		private DocWordCollection _colWords;
		private IDRSRect _rcCoordinates;
		private int _iBaseline;

		#endregion

        private void Initilize()
        {
            _colWords = new DocWordCollection();
            _rcCoordinates = new IDRSRect(0,0,0,0);
            _iBaseline = 0;
        }



	}

	/// <summary>
	/// <para>The DocLineCollection class is used for manipulating a strongly typed collection 
	/// of DocLine objects.</para>
	/// </summary>

	public class DocLineCollection : System.Collections.CollectionBase
	{
		internal unsafe DocLineCollection(IDRS.IDRS_DOC_LINE* pArray,int iItemCount)
		{
			unsafe
			{
				IDRS.IDRS_DOC_LINE *baseptr;
				baseptr = pArray;

				// Items are read in native order from pArray, which must point to at least
				// iItemCount contiguous structures.
				for(int i=0;i<iItemCount;i++)
				{
					this.Add(new DocLine(baseptr + i));
				}
			}
		}

		/// <summary>
		/// <para>The DocLineCollection class constructor.</para>
		/// </summary>

		public DocLineCollection() {}

		/// <summary>
		/// <para>Gets or sets the item based on index</para>
		/// </summary>

		[System.Runtime.CompilerServices.IndexerName("Items")]
		public DocLine this[int index]
		{
			get
			{
				DocLine Line = (DocLine)List[index];
				return Line;
			}
			set { List[index]=value; }
		}

		/// <summary>
		/// <para>Add a new DocLine to the collection.</para>
		/// </summary>

		public int Add(DocLine value)
		{
			 int Result = List.Add(value);
			return Result;
		}

		/// <summary>
		/// <para>Return the index of a DocLine object in the list.</para>
		/// </summary>

		public int IndexOf(DocLine value)
		{
			int Result = List.IndexOf(value);
			return Result;
		}

		/// <summary>
		/// <para>Inserts the DocLine Item in the collection.</para>
		/// </summary>

		public void Insert(int index, DocLine value)
		{
			List.Insert(index,value);
		}

		/// <summary>
		/// <para>Remove the DocLine Item parameter from the collection.</para>
		/// </summary>

		public void Remove(DocLine value)
		{
			List.Remove(value);
		}

		/// <summary>
		/// <para>Returns true if the collection contains parameter DocLine Item, otherwise false.</para>
		/// </summary>

		[return : MarshalAs(UnmanagedType.U1)]
		public bool Contains(DocLine value)          
		{
			bool Result = List.Contains(value);
			return Result;
		}
	}

	/// <summary>
	/// <para>The DocParagraph class is used to expose information on paragraph element type</para>
	/// </summary>

	public class DocParagraph
	{
		/********************************************************************
		 * DocParagraph class constructor.
		 * This class is used by DocParagraphCollection class.
		 * 
		 *output parameters: none.
		 *return value: none.
		 *
		 * input parameters: unmanaged code IDRS_DOC_PARAGRAPH pointer.
		 *return value: none.
		 *
		 ********************************************************************/
		internal unsafe DocParagraph(IDRS.IDRS_DOC_PARAGRAPH* pUnmanaged)
		{		
			unsafe
			{
				IDRS.IDRS_DOC_PARAGRAPH* pStruct = pUnmanaged;
				// A null pointer gives an empty paragraph with a default style.
				if(pStruct!=null)
				{
					// iLines is cast to a pointer to the first of iLinesCount contiguous line
					// structures.
					_colLines = new DocLineCollection((IDRS.IDRS_DOC_LINE*)pStruct->iLines,pStruct->iLinesCount);
					// The paragraph rectangle is read at a fixed byte offset of 8 into
					// IDRS_DOC_PARAGRAPH. This depends on the native layout.
					_rcCoordinates = new IDRSRect((IDRS.IDRS_RECT*)((byte*)pStruct + 8));
					// A null style pointer still yields a DocParagraphStyle, filled with zeros and
					// empty members by that constructor.
					_pParagraphStyle = new DocParagraphStyle((IDRS.IDRS_DOC_PARAGRAPH_STYLE*)pStruct->iParagraphStyle);
				}
				else
				{
					Initilize();
				}
			}
		}

		/***************************************************************
		 * DocParagraph class constructor.
		 * This class is used by DocParagraphCollection class.
		 * 
		 *output parameters: none.
		 *return value: none.
		 *
		 * input parameters: none.
		 *return value: none.
		 *
		 **************************************************************/

		public DocParagraph()
		{
			Initilize();
		}

		#region properties
		/// <summary>
		/// <para>Provides the DocLineCollection</para>
		/// </summary>

		public DocLineCollection Lines
		{
			get
			{
				DocLineCollection Result = _colLines;
				return Result;
			}

		}

		/// <summary>
		/// <para>Provides the paragraph coordinates</para>
		/// </summary>

		public IDRSRect rcCoordinates
		{
			get
			{
				IDRSRect Result = _rcCoordinates;
				return Result;
			}

		}

		/// <summary>
		/// <para>Provides the paragraph style</para>
		/// </summary>

		public DocParagraphStyle Style
		{
			get
			{
				DocParagraphStyle Result = _pParagraphStyle;
				return Result;
			}

		}
		#endregion

		#region member variables
		private DocLineCollection _colLines;
		private IDRSRect _rcCoordinates;
		private DocParagraphStyle _pParagraphStyle;
		#endregion

        private void Initilize()
        {
            _colLines = new DocLineCollection();
            _rcCoordinates = new IDRSRect(0,0,0,0);
            _pParagraphStyle = new DocParagraphStyle();
        }


	}

	/// <summary>
	/// <para>The DocParagraphCollection class is used for manipulating a strongly typed collection 
	/// of DocParagraph objects.</para>
	/// </summary>

	public class DocParagraphCollection : System.Collections.CollectionBase
	{
		internal unsafe DocParagraphCollection(IDRS.IDRS_DOC_PARAGRAPH* pArray,int iItemCount)
		{
			unsafe
			{
				IDRS.IDRS_DOC_PARAGRAPH* baseptr;
				baseptr = pArray;
				// Items are read in native order from pArray, which must point to at least
				// iItemCount contiguous structures.
				for(int i=0;i<iItemCount;i++)
				{
					this.Add(new DocParagraph(baseptr + i));
				}
			}
		}

		/// <summary>
		/// <para>The DocParagraphCollection class constructor.</para>
		/// </summary>

		public DocParagraphCollection() {}

		/// <summary>
		/// <para>Gets or sets the item based on index</para>
		/// </summary>

		[System.Runtime.CompilerServices.IndexerName("Items")]
		public DocParagraph this[int index]
		{
			get
			{
				DocParagraph Paragraph = (DocParagraph)List[index];
				return Paragraph;
			}
			set { List[index]=value; }
		}

		/// <summary>
		/// <para>Add a new DocParagraph to the collection.</para>
		/// </summary>

		public int Add(DocParagraph value)
		{
			int Result = List.Add(value);
			return Result;
		}

		/// <summary>
		/// <para>Return the index of a DocParagraph object in the list.</para>
		/// </summary>

		public int IndexOf(DocParagraph value)
		{
			int Result = List.IndexOf(value);
			return Result;
		}

		/// <summary>
		/// <para>Inserts the DocParagraph Item in the collection.</para>
		/// </summary>

		public void Insert(int index, DocParagraph value)
		{
			List.Insert(index,value);
		}

		/// <summary>
		/// <para>Remove the DocParagraph Item parameter from the collection.</para>
		/// </summary>

		public void Remove(DocParagraph value)
		{
			List.Remove(value);
		}

		/// <summary>
		/// <para>Returns true if the collection contains parameter DocParagraph Item, otherwise false.</para>
		/// </summary>

		[return : MarshalAs(UnmanagedType.U1)]
		public bool Contains(DocParagraph value)          
		{
			bool Result = List.Contains(value);
			return Result;
		}
	}

	/// <summary>
	/// <para>The DocCell class is used to expose the information on cell element type</para>
	/// </summary>

	public class DocCell
	{
		/********************************************************************
		 * DocCell class constructor.
		 * This class is used by DocCellCollection class.
		 * 
		 *output parameters: none.
		 *return value: none.
		 *
		 * input parameters: unmanaged code IDRS_DOC_CELL pointer.
		 *return value: none.
		 *
		 ********************************************************************/
		internal unsafe DocCell(IDRS.IDRS_DOC_CELL* pUnmanaged)
		{
			unsafe
			{
				IDRS.IDRS_DOC_CELL* pStruct = pUnmanaged;
				// A null pointer gives an empty cell with a default style and zero spans.
				if(pStruct!=null)
				{
					// iLines is cast to a pointer to the first of iLinesCount contiguous line
					// structures.
					_colLines = new DocLineCollection((IDRS.IDRS_DOC_LINE*)pStruct->iLines,pStruct->iLinesCount);
					// The cell rectangle is read at a fixed byte offset of 8 into IDRS_DOC_CELL.
					// This depends on the native layout.
					_rcCoordinates = new IDRSRect((IDRS.IDRS_RECT*)((byte*)pStruct + 8));
					// A null style pointer still yields a DocCellStyle with default values.
					_pCellStyle = new DocCellStyle((IDRS.IDRS_DOC_CELL_STYLE*)pStruct->iCellStyle);
					// The cell position is given as a first column and row plus spans. For
					// example, FirstCol 2 with ColSpan 3 covers columns 2 to 4.
					_iFirstCol = pStruct->iFirstCol;
					_iColSpan = pStruct->iColSpan;
					_iFirstRow = pStruct->iFirstRow;
					_iRowSpan = pStruct->iRowSpan;

				}
				else
				{
					Initilize();
				}
			}
		}

		/***************************************************************
		 * DocCell class constructor.
		 * This class is used by DocCellCollection class.
		 * 
		 *output parameters: none.
		 *return value: none.
		 *
		 * input parameters: none.
		 *return value: none.
		 *
		 **************************************************************/

		public DocCell()
		{
			Initilize();
		}

		#region properties
		/// <summary>
		/// <para>Provides the DocCell's Lines collection</para>
		/// </summary>

		public DocLineCollection DocLines
		{
			get
			{
				DocLineCollection Result = _colLines;
				return Result;
			}

		}

		/// <summary>
		/// <para>Provides the Cell rectangle coordinates</para>
		/// </summary>

		public IDRSRect Coordinates
		{
			get
			{
				IDRSRect Result = _rcCoordinates;
				return Result;
			}

		}

		/// <summary>
		/// <para>Provides the Cell style</para>
		/// </summary>

		public DocCellStyle Style
		{
			get
			{
				DocCellStyle Result = _pCellStyle;
				return Result;
			}

		}

		/// <summary>
		/// <para>Provides the first column</para>
		/// </summary>

		public int FirstCol
		{
			get
			{
				int Result = _iFirstCol;
				return Result;
			}

		}

		/// <summary>
		/// <para>Provides the column span</para>
		/// </summary>

		public int ColSpan
		{
			get
			{
				int Result = _iColSpan;
				return Result;
			}
		}

		/// <summary>
		/// <para>Provides the first row</para>
		/// </summary>

		public int FirstRow
		{
			get
			{
				int Result = _iFirstRow;
				return Result;
			}
		}

		/// <summary>
		/// <para>Provides the row span</para>
		/// </summary>

		public int RowSpan
		{
			get
			{
				int Result = _iRowSpan;
				return Result;
			}
		}

		#endregion

		#region member variables
		private DocLineCollection _colLines;
		private IDRSRect _rcCoordinates;
		private DocCellStyle _pCellStyle;
		private int _iFirstCol;
		private int _iColSpan;
		private int _iFirstRow;
		private int _iRowSpan;
		#endregion

        /// <summary>
        /// All spans are zero here, so a cell made this way covers no rows or columns.
        /// </summary>
        private void Initilize()
        {
            _colLines = new DocLineCollection();
            _rcCoordinates = new IDRSRect(0,0,0,0);
            _pCellStyle = new DocCellStyle();
            _iRowSpan = 0;
            _iFirstRow = 0;
            _iColSpan = 0;
            _iFirstCol = 0;
		}


	}
}
