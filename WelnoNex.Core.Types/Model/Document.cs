/*
 * Holds a document's Id, name, body and a DateTime stamp; nothing here enforces the stamp's Kind.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class Document
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Body { get; set; }
        public DateTime DateUtc { get; set; }
    }
}
