namespace Beldevo.Year_2020_Rep.Unity
{
    /// <summary>
    /// A pair of values under the names Key1 and Key2.
    /// </summary>
    public class GenericKV<K1, K2>
    {
        public GenericKV(K1 key1, K2 key2)
        {
            this.Key1 = key1;
            this.Key2 = key2;
        }

        public K1 Key1 { get; set; }

        public K2 Key2 { get; set; }
    }
}
