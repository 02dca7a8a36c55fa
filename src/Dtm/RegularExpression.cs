using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
    /// <summary>
    /// A string with a character pattern used to match other strings.
    /// </summary>
    [DataContract]
    public sealed class RegularExpression : CynorixDatatype<RegularExpression>
    {
        /// <summary>
        /// The actual regular expression.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Text { set; get; }

        /// <summary>
        /// Ctor is required for de-/serialization.
        /// </summary>
        public RegularExpression()
        {

        }

        /// <summary>
        /// Ctor for internal use.
        /// </summary>
        public RegularExpression(string text)
        {
            // The pattern is stored unchanged and never compiled here, so an invalid pattern is
            // only found by whoever later matches against it.
            Text = text;
        }
    }
}
