// Namespaces that FrmD_InputGoods.6.cs names in using directives without using a type of them;
// declared here so that the directives resolve (other files may add types to them).
namespace BLL { }
namespace Tools { }
namespace THOK.Authority.DbHelper { }
