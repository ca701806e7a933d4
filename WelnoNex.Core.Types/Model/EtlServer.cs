/*
 * Connection details for an ETL server: Id, name and server type, plus an optional URL, login,
 * password and root path.
 */
using System;
using System.Xml.Serialization;

namespace WelnoNex.Core.Types.Model
{
    public class EtlServer
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public EtlServerType Type { get; set; }
        public string? Url { get; set; }
        public string? Login { get; set; }
        public string? Password { get; set; }
        public string? RootPath { get; set; }
    }
}
