/*
 * Keeps per-user values for the main form's selections, check boxes and map colour ranges, saved
 * and loaded through ApplicationSettingsBase. Each property reads and writes the base indexer
 * under its own key string. Form1 registers through SetMainFormPointer to get SettingsLoaded and
 * to make its bound combo boxes write on every selection change. Reload then rereads the stored
 * values so that handler runs.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;

namespace patmap.Properties
{
    /// <summary>
    /// ユーザ設定値(画面の選択状態、チェック状態、地図の色と範囲)
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        //設定の復元先のメインフォーム
        private Form1 _MainForm;

        /// <summary>
        /// This is the single shared instance returned by Default, and the Synchronized wrapper
        /// serializes access to its values across threads.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// User scope lets each user save a value; until one is saved, the getter returns the
        /// default parsed from the attribute string.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("未選択")]
        public string SettingCbbKen
        {
            get { return ((string)(this["SettingCbbKen"])); }
            set { this["SettingCbbKen"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("未選択")]
        public string SettingCbbShicho
        {
            get { return ((string)(this["SettingCbbShicho"])); }
            set { this["SettingCbbShicho"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("未選択")]
        public string SettingCbbGun
        {
            get { return ((string)(this["SettingCbbGun"])); }
            set { this["SettingCbbGun"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("未選択")]
        public string SettingCbbCity
        {
            get { return ((string)(this["SettingCbbCity"])); }
            set { this["SettingCbbCity"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string SettingCbbInfoMapDraw
        {
            get { return ((string)(this["SettingCbbInfoMapDraw"])); }
            set { this["SettingCbbInfoMapDraw"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string SettingCbbInfoMapDrawSub
        {
            get { return ((string)(this["SettingCbbInfoMapDrawSub"])); }
            set { this["SettingCbbInfoMapDrawSub"] = value; }
        }

        /// <summary>
        /// Boolean defaults are written as the strings "True" or "False" and converted to bool when
        /// read.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool SettingCityName
        {
            get { return ((bool)(this["SettingCityName"])); }
            set { this["SettingCityName"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool SettingCheckTokyoCity
        {
            get { return ((bool)(this["SettingCheckTokyoCity"])); }
            set { this["SettingCheckTokyoCity"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool SettingchkAutoZoom
        {
            get { return ((bool)(this["SettingchkAutoZoom"])); }
            set { this["SettingchkAutoZoom"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool SettingSatistMode
        {
            get { return ((bool)(this["SettingSatistMode"])); }
            set { this["SettingSatistMode"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool SettingMapAll
        {
            get { return ((bool)(this["SettingMapAll"])); }
            set { this["SettingMapAll"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool SettingIsColorRangeSet
        {
            get { return ((bool)(this["SettingIsColorRangeSet"])); }
            set { this["SettingIsColorRangeSet"] = value; }
        }

        [UserScopedSetting()]
        public List<ST_INFO_MAP_TABLE> SettingStInfoMapTable
        {
            get { return ((List<ST_INFO_MAP_TABLE>)(this["SettingStInfoMapTable"])); }
            set { this["SettingStInfoMapTable"] = value; }
        }

        /// <summary>
        /// 設定読み込み完了時にメインフォームへ設定の復元を通知する
        /// </summary>
        /// <param name="pMainForm">メインフォーム</param>
        public void SetMainFormPointer(Form1 pMainForm)
        {
            // The previous form's handler is removed first, so switching forms leaves one
            // SettingsLoaded subscriber from this method.
            if (_MainForm != null)
            {
                this.SettingsLoaded -= new SettingsLoadedEventHandler(_MainForm.UpdatedSettingsLoaded);
            }
            _MainForm = pMainForm;
            // UpdatedSettingsLoaded runs on each load of the settings, including the one that
            // Reload triggers.
            this.SettingsLoaded += new SettingsLoadedEventHandler(_MainForm.UpdatedSettingsLoaded);
            // This walks the whole control tree, so the form's bindings must already exist when it
            // runs or they are skipped.
            WriteOnSelectionChange(_MainForm.Controls);
        }

        /// <summary>
        /// 設定にバインドしたコンボボックスは、選択を変えたときに設定へ書き込む
        /// (.NETでは選択の変更でTextChangedが通知されて書き込まれるが、MonoのDropDownListでは通知されないため)
        /// </summary>
        /// <param name="pControls">コントロール</param>
        private void WriteOnSelectionChange(Control.ControlCollection pControls)
        {
            foreach (Control tControl in pControls)
            {
                foreach (Binding tBinding in tControl.DataBindings)
                {
                    // Only ComboBox bindings whose data source is this settings object get the
                    // extra SelectedIndexChanged handler that pushes the value into the setting.
                    if (tBinding.DataSource == this && tControl is ComboBox)
                    {
                        // The binding is copied into a local so each anonymous handler writes its
                        // own binding.
                        Binding tComboBinding = tBinding;
                        ((ComboBox)tControl).SelectedIndexChanged += delegate { tComboBinding.WriteValue(); };
                    }
                }
                // Recursion reaches combo boxes inside panels and group boxes, and stops at
                // controls with no children.
                WriteOnSelectionChange(tControl.Controls);
            }
        }

        /// <summary>
        /// 設定を読み直す
        /// .NETではバインドされたコントロールが設定値を読み直し、その読み込みでSettingsLoadedが通知され、
        /// 通知先の例外はバインドが捕捉する。Monoでは読み直されないため、ここで同じく読み直す。
        /// </summary>
        public new void Reload()
        {
            // This clears the cached values, so the stored values are read again on the next
            // access.
            base.Reload();
            try
            {
                // Reading one value forces that load, which raises SettingsLoaded and calls
                // Form1's handler; any exception from it is swallowed here.
                object tValue = this["SettingCbbKen"];
            }
            catch (Exception)
            {
            }
        }
    }
}
