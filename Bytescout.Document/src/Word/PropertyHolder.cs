namespace Bytescout.Document.Word
{
	using Bytescout.Document.Internal.Doc.Types;
	using Bytescout.Document.Internal;
	
	//Плекс свойств символа ([MS-DOC], v20130118, 2.4.5)
	internal class PropertyHolder 
	{
		private DocumentFile documentFile;
		private PropertyModifier[][] propertyModifiers;
		
		private DocumentInfo documentInfo = null;
		
		private SectionEntry[] sections;
		
		public PropertyHolder( DocumentFile file) : this(file, false)
		{
		}
		
		/// <summary>
		/// With createDefault false, document info, sections and property modifiers all stay null.
		/// </summary>
		public PropertyHolder( DocumentFile file, bool createDefault)
		{
			documentFile = file;
			
			if (createDefault) 
			{
				documentInfo = new DocumentInfo();
				// One section slot and one property-modifier list per styleSheetInformation.cstd of a
				// fresh DocumentInfo; each list starts empty, never null.
				sections = new SectionEntry[documentInfo.styleSheetInformation.cstd];
				propertyModifiers = new PropertyModifier[sections.Length][];
				
				for (int i=0; i<propertyModifiers.Length; ++i)
				{
					propertyModifiers[i] = new PropertyModifier[0];
				}
			}
		}
	}
}
