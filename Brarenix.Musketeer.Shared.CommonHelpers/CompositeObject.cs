namespace Brarenix.Musketeer.Shared.CommonHelpers
{
    /// <summary>
    /// A combo box entry: the text shown (Object) paired with the device code it stands for
    /// (Index).
    /// </summary>
    public class CompositeObject
    {
        private string obj;
        private int index;

        public CompositeObject(string obj, int index)
        {
            this.obj = obj;
            this.index = index;
        }

        public string Object
        {
            get { return obj; }
        }

        public int Index
        {
            get { return index; }
        }
    }
}
