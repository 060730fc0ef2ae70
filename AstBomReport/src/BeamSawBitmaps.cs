/*
 * Loads saw-cut images for beam profiles. The constructor looks up the profile type class once.
 * The instance getBitmap gets a file name from the database using the web flag, two angles and
 * that class. The static getBitmap then tries the resource DLL, then the disk, and returns null
 * when neither yields an image.
 */
using System;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Drawing.Drawing2D;

namespace AstBomReport
{
	internal class BeamSawBitmaps
	{
		string m_SectionType;

		public BeamSawBitmaps(string _sectionName)
		{
			m_SectionType = BomDbAccess.getProfileTypeClass(_sectionName);
		}

		public static Bitmap getBitmap(string fileName )
		{
			Bitmap	img = null;

			if(!String.IsNullOrEmpty(fileName))
			{
					img = ResourceAssembly.getBimapFromResourcesDLL(fileName);
					if(null == img)
					{
						// not in the resource DLL: try the file on disk.
						string path = fileName;
						if (File.Exists(path))
						{
							try
							{
								img = new Bitmap(path);
							}
							catch
							{
								img = null; // fileImgFailed
							}
						}
					}

			}
			return img;
		}

		public Bitmap getBitmap(bool bWeb, double dAngle1, double dAngle2)
		{
			string fileName = BomDbAccess.getBeamSawBitmapFileName( bWeb, dAngle1, dAngle2, m_SectionType);
			return getBitmap(fileName);

		}
	}
}
