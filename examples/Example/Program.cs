using System;
using System.Reflection;
using System.Windows.Forms;

namespace Example
{
    /// <summary>
    /// The library's caller: loads the local settings (Common.settings beside the program), connects to the
    /// account set, opens the Common dialog named on the command line (Frm_帐套 when none is named), sets the
    /// simple public fields given as name=value, shows it and prints the DialogResult.
    /// Usage: Example.exe [FrmD_EditTiaoMa [field=value ...]]
    /// </summary>
    public class Program : Frame.IInteraction
    {
        [STAThread]
        public static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            Frame.global_Set.IInteraction = new Program();
            Frame.global_Set.LoadAll_LocalSetting();
            var conMsg = new Frame.Database.ConnectMsg { server = Frame.global_Set.sServer, user = Frame.global_Set.sUser,
                password = Frame.global_Set.sPassword, sIniDataBase = Frame.global_Set.sIniDataBase };
            if (!Frame.Database.base_db.dbFunction.IniConnect(conMsg))
                Console.Error.WriteLine("数据库连接错误：" + Frame.Database.base_db.dbFunction.sErrMsg);
            object opened = args.Length == 0 ? new Common.Frm_帐套 { _conMsg = conMsg } : Open(args[0]);
            for (int i = 1; i < args.Length; i++)
                SetField(opened, args[i]);
            // a control (DateInterval, MagicQuery ...) is shown in a plain window of its own
            Form form = opened as Form ?? new Form { Text = args[0], AutoSize = true, Controls = { (Control)opened } };
            DialogResult result = form.ShowDialog();
            Console.WriteLine("DialogResult=" + result);
            return 0;
        }

        /// <summary>Creates the Common form of that class name.</summary>
        public static object Open(string name)
        {
            Assembly common = typeof(Frame.global_Set).Assembly;
            Type type = common.GetType(name.Contains(".") ? name : "Common." + name, true);
            ConstructorInfo ctor = type.GetConstructor(Type.EmptyTypes) ?? type.GetConstructors()[0];
            // a constructor with arguments (FrmD_ChoosePiaoOut(bool)) gets their default values
            return ctor.Invoke(Array.ConvertAll(ctor.GetParameters(), p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null));
        }

        /// <summary>
        /// Sets one public field or property of the form from "name=value", or calls its one-argument method of
        /// that name (e.g. set_窗口功能类型=销售出库, set_仓库ID=1).
        /// </summary>
        public static void SetField(object target, string assignment)
        {
            int eq = assignment.IndexOf('=');
            string name = assignment.Substring(0, eq), value = assignment.Substring(eq + 1);
            Type type = target.GetType();
            FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (field != null)
            {
                field.SetValue(target, Convert.ChangeType(value, field.FieldType));
                return;
            }
            MethodInfo method = type.GetMethod(name, BindingFlags.Public | BindingFlags.Instance);
            if (method != null && method.GetParameters().Length == 1)
            {
                Type p = method.GetParameters()[0].ParameterType;
                method.Invoke(target, new[] { p.IsEnum ? Enum.Parse(p, value) : Convert.ChangeType(value, p) });
                return;
            }
            PropertyInfo property = type.GetProperty(name) ?? throw new ArgumentException("no field " + name + " on " + type.Name);
            property.SetValue(target, Convert.ChangeType(value, property.PropertyType));
        }

        public void ShowAction(string actionKind)
        {
            Console.WriteLine("ShowAction " + actionKind);
        }

        private Common.FrmD_SelectGoodsX _selectGoods;

        /// <summary>One goods selection window, set back to its first state each time it is handed out.</summary>
        public Common.FrmD_SelectGoodsX GetWindows_SelectGoods()
        {
            if (_selectGoods == null || _selectGoods.IsDisposed)
            {
                _selectGoods = new Common.FrmD_SelectGoodsX();
            }
            else
            {
                _selectGoods._Do_恢复窗口参数初始值();
            }
            return _selectGoods;
        }

        public void RefreshTree_SelectGoods()
        {
            if (_selectGoods != null && !_selectGoods.IsDisposed)
            {
                _selectGoods._Refresh_商品树();
            }
        }
    }
}
