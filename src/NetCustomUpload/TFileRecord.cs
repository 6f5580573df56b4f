/*
 * Carries one file's name variants, extension, content type and its start position and length.
 */
namespace NetCustomUpload
{
	internal struct TFileRecord
	{
		public string Name;
		public string LocalName;
		public string Extension;
		public string ContentType;
		public string NameOnly;
		public string TagName;
		public string NewName;
		public int StartPosition;
		public int Length;
	}
}
