namespace 网络.Properties {
    
    
    // Mono 的数据绑定不听 INotifyPropertyChanged, 只听 "属性名Changed" 事件:
    // Form1 的 TopMost 与 Opacity 绑在 TMost 与 f1_Opacity 上, 靠这两个事件跟着设置变。
    internal sealed partial class Settings {
        
        public event System.EventHandler TMostChanged;
        
        public event System.EventHandler f1_OpacityChanged;
        
        protected override void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            base.OnPropertyChanged(sender, e);
            if (e.PropertyName == "TMost" && this.TMostChanged != null) {
                this.TMostChanged(this, e);
            }
            if (e.PropertyName == "f1_Opacity" && this.f1_OpacityChanged != null) {
                this.f1_OpacityChanged(this, e);
            }
        }
    }
}
