/*
 * Describes a published data schema by name, node id, URL and version. Field mappings, validation
 * rules and metadata are each held as JSON text, alongside default output formats, a cache
 * lifetime in seconds and an active flag.
 */
using System;
using System.Collections.Generic;

namespace TorteZo.PelbenoDataExchangeDB;

public partial class OpenDataSchema
{
    public Guid OpenDataSchemaId { get; set; }

    public string SchemaName { get; set; }

    public string SchemaNodeId { get; set; }

    public string SchemaUrl { get; set; }

    public string SchemaVersion { get; set; }

    /// <summary>
    /// These JSON members are plain strings; no parsing or schema check happens in this class.
    /// </summary>
    public string FieldMappingsJson { get; set; }

    public string ValidationRulesJson { get; set; }

    public string MetadataJson { get; set; }

    public string DefaultOutputFormats { get; set; }

    public int CacheTtlSeconds { get; set; }

    public bool IsActive { get; set; }

    public Guid CreateUserId { get; set; }

    public string CreateUserName { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid UpdateUserId { get; set; }

    public string UpdateUserName { get; set; }

    public DateTime UpdateTime { get; set; }

    public bool IsDelete { get; set; }

    public virtual ICollection<DataExchangeEndpoint> DataExchangeEndpoint { get; set; } = new List<DataExchangeEndpoint>();
}
