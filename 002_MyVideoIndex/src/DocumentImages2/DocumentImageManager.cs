/*
 * Loads image entities through an Entity Framework context for one paragraph or a whole document
 * and gathers them into an observable collection. Each Get call replaces the shared Images field
 * with a new collection, explicitly loads the needed navigation collections, then adds images in
 * parallel through a locked helper, returning that field.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using CaldaZa;

namespace DocumentImages2
{
	internal class DocumentImageManager
	{
		private readonly object imagesLock = new object();

		private readonly LMatrixEntities context;

		public ObservableCollection<DocumentImage_L04> Images;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DocumentImageManager(LMatrixEntities d)
		{
			context = d;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObservableCollection<DocumentImage_L04> GetParagraphImages(DocumentParagraph_L04 d)
		{
			Images = new ObservableCollection<DocumentImage_L04>();
			context.Entry(d).Collection(p => p.DocumentImages_L04).Load();
			// All adds finish before ForEach returns, but image order may differ from load order.
			Parallel.ForEach(d.DocumentImages_L04, (DocumentImage_L04 image) => AddImage(image));
			return Images;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObservableCollection<DocumentImage_L04> GetDocumentImages(Document d)
		{
			Images = new ObservableCollection<DocumentImage_L04>();
			context.Entry(d).Collection(p => p.DocumentParagraphs).Load();
			context.Entry(d).Collection(p => p.DocumentImages_L04).Load();
			// When paragraphs exist, only their images are gathered; the document's own images are
			// used only when it has none.
			if (d.DocumentParagraphs.Any())
			{
				foreach (DocumentParagraph_L04 paragraph in d.DocumentParagraphs)
				{
					context.Entry(paragraph).Collection(p => p.DocumentImages_L04).Load();
					Parallel.ForEach(paragraph.DocumentImages_L04, (DocumentImage_L04 image) => AddImage(image));
				}
			}
			else if (d.DocumentImages_L04 != null && d.DocumentImages_L04.Any())
			{
				Parallel.ForEach(d.DocumentImages_L04, (DocumentImage_L04 image) => AddImage(image));
			}
			return Images;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObservableCollection<DocumentImage_L04> LoadDocumentImages(Document d)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RegisterImage(string d, DocumentImage_L04 e)
		{
		}

		private void AddImage(DocumentImage_L04 image)
		{
			// Serializes concurrent adds from parallel loops.
			lock (imagesLock)
			{
				Images.Add(image);
			}
		}
	}
}
