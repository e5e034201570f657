// Namespaces that files import and that hold no type in this build.
namespace DevExpress.XtraRichEdit.API.Internal { }
namespace DevExpress.XtraRichEdit.Internal { }
namespace DevExpress.Office.Layout { }
namespace DevExpress.Utils.Serializing { }
namespace DevExpress.Utils.Drawing { }
namespace DevExpress.Utils.Text { }
namespace DevExpress.Utils.ControlConstraints { }
namespace DevExpress.Utils.Controls { }
namespace DevExpress.Utils.Internal { }
namespace DevExpress.XtraEditors.ViewInfo { }
