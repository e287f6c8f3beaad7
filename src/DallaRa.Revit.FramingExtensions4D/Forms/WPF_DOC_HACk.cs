/*
 * Wraps one Revit Document in a public read-write property, which is set through the constructor
 * or afterwards.
 */
using Autodesk.Revit.DB;

namespace DallaRa.Revit.FramingExtensions4D.Forms {

    public class WPF_DOC_HACk {
        private Document _projectDocument;

        public Document ProjectDocument {
            get { return _projectDocument; }
            set { _projectDocument = value; }
        }

        /// <summary>
        /// Leaves ProjectDocument null until a caller assigns it.
        /// </summary>
        public WPF_DOC_HACk() {
        }

        public WPF_DOC_HACk(Document projectDocument) {
            ProjectDocument = projectDocument;
        }
    }
}
