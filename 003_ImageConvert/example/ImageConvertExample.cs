using System;
using System.IO;
using GarsaLia.ImageConvert;

// Example for the library: converts one TIFF or JPEG image to PDF, PCL or XPS, the types taken from the file names.
static class ImageConvertExample
{
	static unsafe int Main ( string[] args )
	{
		if ( args.Length != 2 )
		{
			Console.WriteLine( "usage: ImageConvertExample <in.tif|in.jpg> <out.pdf|out.pcl|out.xps>" );
			return ( 2 );
		}

		PTImageConvert cvt = new PTImageConvert();
		int intype, bpresent;
		string src = Path.GetExtension( args[0] ).ToLowerInvariant(), dst = Path.GetExtension( args[1] ).ToLowerInvariant();

		cvt.Init();
		cvt.Test( args[0], &intype, &bpresent );
		Console.WriteLine( "{0}: {1}, {2}", args[0], (eInType)intype, bpresent != 0 ? "present" : "absent" );

		cvt.SetConvertTypes( src == ".jpg" || src == ".jpeg" ? eInType.eIn_Jpg : eInType.eIn_Tif,
			dst == ".pdf" ? eOutType.eOut_Pdf : dst == ".xps" ? eOutType.eOut_Xps : eOutType.eOut_Pcl );
		int ret = cvt.Convert( args[0], args[1], 0 );
		Console.WriteLine( "Convert {0} -> {1}: {2}", args[0], args[1], ret != 0 ? "ok" : "failed" );
		cvt.Quit();

		return ( ret != 0 ? 0 : 1 );
	}
}
