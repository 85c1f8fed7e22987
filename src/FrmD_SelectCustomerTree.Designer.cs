using System.ComponentModel;

namespace Common
{
    partial class FrmD_SelectCustomerTree
    {
        private IContainer components;
        private CustomerTree tree_Menu;
    }
}
