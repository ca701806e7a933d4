using System.Runtime.Serialization;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// Represents a tag in a Word document that can be populated and rendered. Tags conform to the Word Document XML (WordML) standard.
    /// Tags can be of a variety of defined data types, which govern the rendering of their content in the output document.
    /// </summary>
    [DataContract]
    [KnownType(typeof(WordTagCheckbox))]
    [KnownType(typeof(WordTagDate))]
    [KnownType(typeof(WordTagDropDownList))]
    [KnownType(typeof(WordTagMultiLineText))]
    [KnownType(typeof(WordTagPicture))]
    [KnownType(typeof(WordTagRichText))]
    [KnownType(typeof(WordTagSingleLineText))]
    public abstract class WordTag
    {
        /// <summary>
        /// Gets or sets the word tag identifier.
        /// </summary>
        /// <value>
        /// The word tag identifier.
        /// </value>
        [DataMember]
        public string Identifier { get; set; }
    }
}
