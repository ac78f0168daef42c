// Stand-in for DevExpress: namespaces the project only imports.
namespace DevExpress.XtraEditors.Controls { }
namespace DevExpress.XtraEditors { }
