using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;


namespace GarsaLia.ImageConvert
{


	// see imgcvt.h
	public class pdfInfoNR
	{
		public string szCreator;
		public string szCreationDate;
		public string szProducer;
		public string szAuthor;
		public string szTitle;
		public string szSubject;
		public string szKeywords;
	}	// end class


	// see imgcvt.h
	public class pdfInfoExNR
	{
		public int pdf_levelx10;
		public int pdfa_level;
		public string szDescWriter;
		public string szCopyNotice;
		public string szWebStatement;
		public ePdfCopyStatus eCopyrightStatus;
	}	// end class


	// see pdfdoc.h, imgcvt.h
	public class pdfPrefsNR
	{
		public eScaleMode scale;
		public uint scalepct;
		public ePageMode pagemode;
		public uint startpage;
		public ePageLayout pagelayout;
		public ePdfOptionMasks flags;


		public enum ePageLayout
		{
			eLayout_Default = 0,
			eLayout_SinglePage = 1,
			eLayout_Continuous = 2,
			eLayout_Facing = 3
		};


		public enum ePageMode
		{
			ePage_Default = 0,
			ePage_UseNone = 1,
			ePage_UseOutlines = 2,
			ePage_UseThumbs = 3
		};


		public enum ePdfOptionMasks
		{
			PdfOpt_Resize = 1,
			PdfOpt_Center = 2,
			PdfOpt_DisplayTitle = 4,
			PdfOpt_FullScreen = 8,
			PdfOpt_HideToolBar = 0x10,
			PdfOpt_HideMenuBar = 0x20,
			PdfOpt_HideWinTools = 0x40
		};


		public enum eScaleMode
		{
			eScale_Default = 0,
			eScale_FitWindow = 1,
			eScale_FitWidth = 2,
			eScale_FitVisible = 3,
			eScale_Percent = 4
		};
	}	// end class


	// see libtiff\pdfimage.c
	public class pdfPrefsPermsNR
	{
		public string szOwnerPassword;
		public string szUserPassword;
		public bool bencrypt;
		public int encryptbits;
		public uint permissions;
	}	// end class



	// see imgcvt.h
	public class NamePrefsNR
	{
		public bool bSingles;
		public string szPrefix;
		public int nserialdigs;
	}	// end class


	// see imgcvt.h
	public class pageSizeNR
	{
		public eDstSz outsize_type;
		public int width_7200;
		public int height_7200;


		public enum eDstSz
		{
			eDstSz_Default = 0,
			eDstSz_Custom = 1,
			eDstSz_Letter = 2,
			eDstSz_Legal = 3,
			eDstSz_A4 = 4,
			eDstSz_FitImage = 6,
			eDstSz_FitImagePlusMargins = 7
		};
	}	// end class


	// see imgcvt.h, what to do with input image
	public class imgScaleNR
	{
		public int x_scale_pct100;
		public int y_scale_pct100;
	}	// end class


	// see imgcvt.h
	public class logOptsNR
	{
		public string szProdName;
		public eLogMode log_mode;


		public enum eLogMode { eLogMode_None, eLogMode_LastConv, eLogMode_LastSession, eLogMode_KeepAll };
	}	// end class
}




namespace GarsaLia.ImageConvert
{
	public class PTImageConvert
	{
		private ProgressCallbackDelegate p_progress;
		private our_ProgressCallbackDelegate cb_progress;


		unsafe public PTImageConvert ()
		{
			cb_progress = new our_ProgressCallbackDelegate( progress_callback );
		}


		// disposing
		protected void doDispose ( [MarshalAs( UnmanagedType.U1 )] bool disposing )
		{
			return;
		}


#if !RESPECT_CAPS_DECLARES
		// see imgcvt.h
		public int Init ()
		{
			return ( Module1.imgcvtInit() );
		}


		// see imgcvt.h
		public void Quit ()
		{
			Module1.imgcvtQuit();
		}



		// determine byte_length of string
		// allocate buffer of sufficient length
		// convert ANSII to C type string
		// caller must dispose of buffer
		unsafe private sbyte* get_charstr ( string pS )
		{
			int size;
			sbyte *pC;


			if ( pS != null )
				size = System.Text.Encoding.Default.GetByteCount( pS );
			else
				size = 0;

			pC = (sbyte *)Module1.allocChrBuf( (ulong)( size + 1 ) );	// always make room for NULL
			return ( Module1.copyManagedString( pC, pS, size + 1 ) );
		}


		// see imgcvt.h
		unsafe public int Test ( string szSrc, int* r_intype, int* r_bpresent )
		{
			sbyte *psz_Src;
			int ret;


			psz_Src = get_charstr( szSrc );	// caller must dispose

			ret = Module1.imgcvtTest( psz_Src, r_intype, r_bpresent );

			Module1.disposeChrBuf( psz_Src );

			return ( ret );
		}


		// see imgcvt.h
		public int SetId ( int id )
		{
			int n = (int)Module1.imgcvtSetId( id );

			return ( n );
		}


		// see imgcvt.h
		public void SetSrcOffsets ( int offsetX100, int offsetY100 )
		{
			Module1.imgcvtSetSrcOffsets( offsetX100, offsetY100 );
		}


		// see imgcvt.h
		// deprecated, use just in/out variant for new code
		public int SetConvertTypes ( eInType intype, eOutType outtype )
		{
			return ( Module1.imgcvtSetConvertTypes( (global::eInType)intype, (global::eOutType)outtype ) );
		}


		// see imgcvt.h
		public int SetInputType ( eInType intype )
		{
			return ( Module1.imgcvtSetInputType( (global::eInType)intype ) );
		}


		// see imgcvt.h
		public int SetOutputType ( eOutType outtype )
		{
			return ( Module1.imgcvtSetOutputType( (global::eOutType)outtype ) );
		}


		// private utility
		// progress callback to be registered with Module1
		// calls back the callback procedure specified by SetProgressCallback
		unsafe private void progress_callback ( void* pv, int pct_done )
		{
			if ( p_progress != null )
				p_progress( pv, pct_done );
		}


		// see imgcvt.h
		// convert single image
		unsafe public int Convert ( string szSrc, string szDst, uint flags )
		{
			sbyte *psz_Src, psz_Dst;
			int ret;


			psz_Src = get_charstr( szSrc );	// caller must dispose
			psz_Dst = get_charstr( szDst );	// caller must dispose

			ret = Module1.imgcvtConvert( psz_Src, psz_Dst, flags );

			Module1.disposeChrBuf( psz_Dst );
			Module1.disposeChrBuf( psz_Src );

			return ( ret );
		}


		// see imgcvt.h
		// convert multiple images to multi-page document
		unsafe public int ConvertBegin ( string szDst, uint flags )
		{
			sbyte *psz_Dst;
			int ret;


			psz_Dst = get_charstr( szDst );	// caller must dispose

			ret = Module1.imgcvtConvertBegin( psz_Dst, flags );

			Module1.disposeChrBuf( psz_Dst );

			return ( ret );
		}



		// see imgcvt.h
		// convert multiple images to multi-page document
		unsafe public int ConvertNext ( string szSrc )
		{
			sbyte *psz_Src;
			int ret;


			psz_Src = get_charstr( szSrc );	// caller must dispose

			ret = Module1.imgcvtConvertNext( psz_Src );

			Module1.disposeChrBuf( psz_Src );

			return ( ret );
		}


		// see imgcvt.h
		// convert multiple images to multi-page document
		public int ConvertFinish ()
		{
			return ( Module1.imgcvtConvertFinish() );
		}
#endif //#ifndef RESPECT_CAPS_DECLARES


		// progress callback type registered with Module1
		unsafe private delegate void our_ProgressCallbackDelegate ( void* pv, int pct_done );
	} // end class
} /* namespace */
