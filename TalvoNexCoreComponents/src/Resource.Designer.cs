namespace TalvoNex.Core.Components {
    public partial class Resource {
        
        public partial class Style {
            
            private Style() {
            }
        }
    }
}
