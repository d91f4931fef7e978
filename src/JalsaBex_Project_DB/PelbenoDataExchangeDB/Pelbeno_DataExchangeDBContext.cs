/*
 * Maps a SQL Server schema for an HTTP data-exchange gateway into an EF Core model. The DbSet
 * properties expose sixteen tables. OnModelCreating sets each entity's keys, column types and
 * lengths, defaults, indexes, descriptive comments and foreign keys. Most tables follow one
 * pattern: a GUID key filled by newsequentialid(), audit columns whose times default to getdate(),
 * and an IsDelete soft-delete flag. Several unique indexes filter on that flag, so only live rows
 * have to be unique. The provider and connection come from the options passed to the constructor,
 * and EF builds the model once per context type on first use and then reuses it.
 */
using Microsoft.EntityFrameworkCore;

namespace TorteZo.PelbenoDataExchangeDB;

/// <summary>
/// A DbContext instance tracks the entities it loads and does not support parallel operations on
/// one instance. Give each unit of work its own context, typically one per request when it is
/// resolved from dependency injection.
/// </summary>
public class Pelbeno_DataExchangeDBContext : DbContext
{
    /// <summary>
    /// The options carry the database provider, the connection string and any interceptors. Because
    /// the parameter type is DbContextOptions&lt;Pelbeno_DataExchangeDBContext&gt;, dependency
    /// injection can supply options registered for this context without mixing them up with options
    /// for another context.
    /// </summary>
    public Pelbeno_DataExchangeDBContext(DbContextOptions<Pelbeno_DataExchangeDBContext> options)
        : base(options)
    {
    }

    /// <summary>
    /// Every DbSet is declared virtual, so a subclass or a test double can override it. Each set is
    /// named after its entity, and queries start from these properties.
    /// </summary>
    public virtual DbSet<AlertRecord> AlertRecord { get; set; }

    public virtual DbSet<AlertRule> AlertRule { get; set; }

    public virtual DbSet<AlertSeverity> AlertSeverity { get; set; }

    public virtual DbSet<DataExchangeEndpoint> DataExchangeEndpoint { get; set; }

    public virtual DbSet<DataExchangeLog> DataExchangeLog { get; set; }

    public virtual DbSet<DataFormat> DataFormat { get; set; }

    public virtual DbSet<EndpointFieldMapping> EndpointFieldMapping { get; set; }

    public virtual DbSet<EndpointFilterRule> EndpointFilterRule { get; set; }

    public virtual DbSet<EndpointModule> EndpointModule { get; set; }

    public virtual DbSet<EndpointProcessRule> EndpointProcessRule { get; set; }

    public virtual DbSet<EndpointValidationRule> EndpointValidationRule { get; set; }

    public virtual DbSet<ModuleType> ModuleType { get; set; }

    public virtual DbSet<OperationLog> OperationLog { get; set; }

    public virtual DbSet<SysUser> SysUser { get; set; }

    /// <summary>
    /// Inside this namespace the simple name System binds to the entity type, not to the
    /// framework's System namespace. Any framework type written in this file would therefore need a
    /// global::System prefix.
    /// </summary>
    public virtual DbSet<System> System { get; set; }

    public virtual DbSet<SystemEndpointPermission> SystemEndpointPermission { get; set; }

    /// <summary>
    /// EF calls this method when it first builds the model for this context type and caches the
    /// result. Changing a setting here affects only how EF maps and writes data; the database
    /// itself changes only through a migration or a matching schema script.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Configures AlertRecord, one row per triggered alert. The row is linked to its rule, its
        // system and, optionally, the endpoint that triggered it.
        modelBuilder.Entity<AlertRecord>(entity =>
        {
            // A table comment is metadata only. SQL Server stores it as a description property
            // when the schema is generated from this model, and it has no effect on queries or
            // saves.
            entity.ToTable(tb => tb.HasComment("告警觸發紀錄（含通知狀態、處理確認）"));

            // This index speeds lookups by acknowledging user. No relationship is configured for
            // this column below, so the database does not check that the id exists anywhere.
            entity.HasIndex(e => e.AcknowledgedBy, "IX_AlertRecord_AcknowledgedBy");

            entity.HasIndex(e => e.AlertRuleId, "IX_AlertRecord_AlertRuleId");

            entity.HasIndex(e => e.AlertSeverityId, "IX_AlertRecord_AlertSeverityId");

            entity.HasIndex(e => e.DataExchangeEndpointId, "IX_AlertRecord_DataExchangeEndpointId");

            // The filtered index holds only rows whose NotifyStatus differs from 'Sent', such as
            // Pending and Failed. As delivered alerts pile up, the index stays the size of the
            // outstanding work. A query can use it only when its own predicate excludes 'Sent' in
            // a way the optimizer can match to the filter.
            entity.HasIndex(e => e.NotifyStatus, "IX_AlertRecord_NotifyStatus")
                .HasFilter("([NotifyStatus]<>N'Sent')");

            // The key is AlertRuleId ascending, then TriggerTime descending. For a single rule,
            // the newest records therefore come first in index order, so a "latest alerts for rule
            // X" query can read the top rows without sorting.
            entity.HasIndex(e => new { e.AlertRuleId, e.TriggerTime }, "IX_AlertRecord_Rule_Time")
                .IsDescending(false, true);

            entity.HasIndex(e => e.SystemId, "IX_AlertRecord_SystemId");

            // When EF leaves the key out of the INSERT, SQL Server fills it with
            // newsequentialid(). Successive keys then mostly increase, and new rows append near
            // the end of the key index instead of splitting pages across it. The
            // DefaultConstraintName annotation only carries the constraint's name as model
            // metadata.
            entity.Property(e => e.AlertRecordId)
                .HasDefaultValueSql("(newsequentialid())")
                .HasComment("主鍵")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_AlertRecord_AlertRecordId");
            entity.Property(e => e.AcknowledgeNote)
                .HasMaxLength(500)
                .HasComment("處理備註");
            // The datetime type keeps time in steps of about 3.33 ms, so a value such as
            // 23:59:59.999 is rounded up to 00:00:00.000 of the next day when stored.
            entity.Property(e => e.AcknowledgedAt)
                .HasComment("確認時間")
                .HasColumnType("datetime");
            entity.Property(e => e.AcknowledgedBy)
                .HasComment("確認人員 Id（SSO UserInfoId，冗存不建外鍵；對應名稱見 AcknowledgedByName）");
            entity.Property(e => e.AcknowledgedByName)
                .HasMaxLength(100)
                .HasComment("確認人員顯示名稱（冗存自 SSO，免 join 使用者表）");
            // IsRequired makes the column NOT NULL. HasMaxLength(1000) maps it to nvarchar(1000).
            // EF does not check the length before saving, so a longer message is rejected by SQL
            // Server when the row is written.
            entity.Property(e => e.AlertMessage)
                .IsRequired()
                .HasMaxLength(1000)
                .HasComment("告警訊息（顯示用）");
            entity.Property(e => e.AlertRuleId).HasComment("告警規則，外鍵指向 AlertRule.AlertRuleId");
            entity.Property(e => e.AlertSeverityId)
                .HasComment("觸發當下嚴重度的不可變快照 (immutable snapshot)。即使 AlertRule.AlertSeverityId 之後變更，此欄位仍保留觸發當下的值。寫入時應 SELECT FROM AlertRule 取當下值。外鍵指向 AlertSeverity.AlertSeverityId。");
            // getdate() returns the database server's local time, not UTC. Compare these values
            // only with other server-local times. EF omits the column from the INSERT while the
            // property still holds its CLR default, and in that case the store default applies.
            entity.Property(e => e.CreateTime)
                .HasDefaultValueSql("(getdate())")
                .HasComment("建立時間")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_AlertRecord_CreateTime");
            entity.Property(e => e.CreateUserId).HasComment("建立者使用者 Id");
            entity.Property(e => e.CreateUserName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("建立者顯示名稱");
            // This column is optional. It is the foreign key of the DataExchangeEndpoint
            // relationship configured at the end of this block.
            entity.Property(e => e.DataExchangeEndpointId)
                .HasComment("觸發當下涉及的具體端點 (runtime 診斷資訊;告警規則已改為系統層級,此欄位記錄系統下哪個端點觸發了告警,NULL = 系統層級聚合告警無法定位到單一端點)。外鍵指向 DataExchangeEndpoint.DataExchangeEndpointId");
            // The model declares no default value for this flag. EF therefore writes whatever
            // value the entity holds on insert, and the named constraint matters only for rows
            // inserted outside EF.
            entity.Property(e => e.IsDelete)
                .HasComment("軟刪除旗標 (0=正常, 1=已刪除)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_AlertRecord_IsDelete");
            entity.Property(e => e.NotifiedAt)
                .HasComment("通知送達時間")
                .HasColumnType("datetime");
            // A new record whose NotifyStatus still holds the CLR default is written without the
            // column, so the store default Pending applies. Only a value equal to 'Sent' under the
            // column's collation takes the row out of the filtered index above.
            entity.Property(e => e.NotifyStatus)
                .IsRequired()
                .HasMaxLength(20)
                .HasDefaultValue("Pending")
                .HasComment("通知狀態（Pending / Sent / Failed）")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_AlertRecord_NotifyStatus");
            // Like AlertSeverityId, the value is copied from the rule when the record is written.
            // Changing or soft-deleting the rule later therefore leaves existing records pointing
            // at the original system.
            entity.Property(e => e.SystemId)
                .HasComment("觸發當下系統的不可變快照 (immutable snapshot)。即使 AlertRule.SystemId 之後變更或軟刪,此欄位仍保留觸發當下的系統。寫入時應 SELECT FROM AlertRule 取當下值。外鍵指向 System.SystemId");
            // This column shares the getdate() default and the server-local clock with CreateTime.
            // It is the descending second key of IX_AlertRecord_Rule_Time, so its value decides
            // where the record falls in the per-rule newest-first order.
            entity.Property(e => e.TriggerTime)
                .HasDefaultValueSql("(getdate())")
                .HasComment("觸發時間")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_AlertRecord_TriggerTime");
            // decimal(18, 4) keeps four places after the point and at most 14 digits before it. A
            // measured 5 is held as 5.0000, and a value of 10^14 or more cannot be stored.
            entity.Property(e => e.TriggerValue)
                .HasComment("觸發時實測值（依規則 TriggerType 解讀）")
                .HasColumnType("decimal(18, 4)");
            // A store default applies only on INSERT. Later updates leave this column unchanged
            // unless the application sets it, so code that modifies a record must assign
            // UpdateTime, UpdateUserId and UpdateUserName itself.
            entity.Property(e => e.UpdateTime)
                .HasDefaultValueSql("(getdate())")
                .HasComment("最後更新時間")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_AlertRecord_UpdateTime");
            entity.Property(e => e.UpdateUserId).HasComment("最後更新者使用者 Id");
            entity.Property(e => e.UpdateUserName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("最後更新者顯示名稱");

            // With ClientSetNull, the foreign key is created with no delete action in the
            // database. EF nulls the key only on dependents it is tracking when their principal is
            // deleted, and a tracked dependent whose key cannot be null makes SaveChanges fail.
            // Deleting a rule whose records are not loaded is refused by the constraint.
            entity.HasOne(d => d.AlertRule).WithMany(p => p.AlertRecord)
                .HasForeignKey(d => d.AlertRuleId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_AlertRecord_AlertRule");

            // No delete behavior is given here, so EF applies its convention for the relationship.
            // That convention is ClientSetNull when the foreign key is nullable, as the column
            // comment above describes it.
            entity.HasOne(d => d.DataExchangeEndpoint).WithMany(p => p.AlertRecord)
                .HasForeignKey(d => d.DataExchangeEndpointId)
                .HasConstraintName("FK_AlertRecord_DataExchangeEndpoint");

            // The same ClientSetNull rule holds. A system cannot be deleted at the database while
            // any alert record still references it.
            entity.HasOne(d => d.System).WithMany(p => p.AlertRecord)
                .HasForeignKey(d => d.SystemId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_AlertRecord_System");
        });

        // Configures AlertRule, the threshold definition attached to a system. Each triggered
        // AlertRecord points back to one of these rows.
        modelBuilder.Entity<AlertRule>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("告警規則（錯誤率 / 延遲 / 流量 / 狀態觸發；可指定端點或全部）"));

            // These two single-column indexes serve the foreign keys to AlertSeverity and System.
            // Listing rules by system and checking references when a severity or system is deleted
            // then avoid a table scan.
            entity.HasIndex(e => e.AlertSeverityId, "IX_AlertRule_AlertSeverityId");

            entity.HasIndex(e => e.SystemId, "IX_AlertRule_SystemId");

            // The key uses the same newsequentialid() default as AlertRecord. A new rule gets its
            // id from the database unless the application assigns one.
            entity.Property(e => e.AlertRuleId)
                .HasDefaultValueSql("(newsequentialid())")
                .HasComment("主鍵")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_AlertRule_AlertRuleId");
            entity.Property(e => e.AlertSeverityId).HasComment("告警嚴重度，外鍵指向 AlertSeverity.AlertSeverityId");
            entity.Property(e => e.CreateTime)
                .HasDefaultValueSql("(getdate())")
                .HasComment("建立時間")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_AlertRule_CreateTime");
            entity.Property(e => e.CreateUserId).HasComment("建立者使用者 Id");
            entity.Property(e => e.CreateUserName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("建立者顯示名稱");
            entity.Property(e => e.Description)
                .HasMaxLength(500)
                .HasComment("規則說明");
            // HasDefaultValue(true) makes EF leave IsActive out of the INSERT whenever the
            // property still holds its CLR default. In that case the database stores true.
            entity.Property(e => e.IsActive)
                .HasDefaultValue(true)
                .HasComment("是否啟用 (0=停用, 1=啟用)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_AlertRule_IsActive");
            entity.Property(e => e.IsDelete)
                .HasComment("軟刪除旗標 (0=正常, 1=已刪除)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_AlertRule_IsDelete");
            // The channels live in a single comma-separated string of at most 200 characters, for
            // example "Email,Webhook". Readers have to split and trim it. An entity that leaves
            // the property at its CLR default gets "Email" from the store default.
            entity.Property(e => e.NotifyChannels)
                .IsRequired()
                .HasMaxLength(200)
                .HasDefaultValue("Email")
                .HasComment("通知管道（Email,SMS,Webhook 逗號分隔）")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_AlertRule_NotifyChannels");
            // Up to 4000 characters of semicolon-separated addresses can be stored. That is the
            // largest nvarchar length short of nvarchar(max).
            entity.Property(e => e.NotifyEmails)
                .HasMaxLength(4000)
                .HasComment("通知對象 Email(半形分號分隔多筆;NotifyChannels 含 Email 時生效)");
            entity.Property(e => e.NotifyMessage)
                .HasMaxLength(500)
                .HasComment("告警通知訊息模板(顯示給接收者的文字,例:「錯誤率過高」)");
            // The column is still NOT NULL. Every insert and update must carry a non-null value
            // even when the separate WebhookUrl and NotifyEmails columns hold the real targets.
            entity.Property(e => e.NotifyTargets)
                .IsRequired()
                .HasMaxLength(4000)
                .HasComment("[已弱化] 通知對象 JSON,原本格式 {\"emails\":[],\"phones\":[],\"webhooks\":[]}。新設計拆為獨立欄位 WebhookUrl / NotifyEmails;此欄位保留作未來其他通知 channel 擴充用");
            // The 5-character limit fits the longest listed operator, ">=" or "<=". A longer token
            // is rejected by SQL Server on save.
            entity.Property(e => e.Operator)
                .IsRequired()
                .HasMaxLength(5)
                .HasComment("比較運算子（> / >= / < / <= / =）");
            entity.Property(e => e.RuleName)
                .IsRequired()
                .HasMaxLength(200)
                .HasComment("規則名稱");
            entity.Property(e => e.SystemId).HasComment("套用系統,外鍵指向 System.SystemId (必填;告警規則一律掛在系統層級)");
            // The column type matches AlertRecord.TriggerValue, decimal(18, 4), so a threshold and
            // a measured value compare at the same scale. For example, 5.0 and 5.0000 are the same
            // stored value.
            entity.Property(e => e.Threshold)
                .HasComment("門檻值（依 TriggerType 解讀，例：錯誤率 5.0 表 5%、延遲 1000 表 1000ms）")
                .HasColumnType("decimal(18, 4)");
            // TriggerType is free text capped at 40 characters. No check constraint or lookup
            // table is configured for it here, so the listed values are kept only by the code that
            // writes rules.
            entity.Property(e => e.TriggerType)
                .IsRequired()
                .HasMaxLength(40)
                .HasComment("觸發類型（ErrorRate / Latency / Volume / Status）");
            entity.Property(e => e.UpdateTime)
                .HasDefaultValueSql("(getdate())")
                .HasComment("最後更新時間")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_AlertRule_UpdateTime");
            entity.Property(e => e.UpdateUserId).HasComment("最後更新者使用者 Id");
            entity.Property(e => e.UpdateUserName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("最後更新者顯示名稱");
            entity.Property(e => e.WebhookUrl)
                .HasMaxLength(500)
                .HasComment("Webhook 通知 URL(單一網址;NotifyChannels 含 Webhook 時生效)");
            // When the entity holds its CLR default on insert, the database stores 300 seconds. A
            // window of 600 seconds has to be written explicitly.
            entity.Property(e => e.WindowSeconds)
                .HasDefaultValue(300)
                .HasComment("監測滑動窗口(秒)。畫面標籤為「時間窗口 (秒)」,預設 300 秒(=5 分鐘)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_AlertRule_WindowSeconds");

            // Both of the rule's foreign keys use ClientSetNull. A severity or a system that still
            // has rules cannot be deleted at the database level.
            entity.HasOne(d => d.AlertSeverity).WithMany(p => p.AlertRule)
                .HasForeignKey(d => d.AlertSeverityId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_AlertRule_AlertSeverity");

            entity.HasOne(d => d.System).WithMany(p => p.AlertRule)
                .HasForeignKey(d => d.SystemId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_AlertRule_System");
        });

        // Configures AlertSeverity, a small lookup table. It has no audit or soft-delete columns.
        modelBuilder.Entity<AlertSeverity>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("告警嚴重度參數表（Info / Warning / Critical）"));

            // The unique index has no filter. Once a code is used it cannot be reused by another
            // row, even if the first row is marked inactive.
            entity.HasIndex(e => e.Code, "UX_AlertSeverity_Code").IsUnique();

            // Unlike most keys in this model, no default SQL is configured here. Key generation
            // follows EF conventions for the property's CLR type.
            entity.Property(e => e.AlertSeverityId).HasComment("主鍵");
            entity.Property(e => e.Code)
                .IsRequired()
                .HasMaxLength(50)
                .HasComment("業務代碼，程式邏輯依此判斷（Info/Warning/Critical）");
            entity.Property(e => e.IsActive)
                .HasDefaultValue(true)
                .HasComment("是否啟用 (0=停用, 1=啟用)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_AlertSeverity_IsActive");
            entity.Property(e => e.Name)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("顯示名稱");
            // Sort has no default in the model. Rows inserted through EF keep whatever Sort value
            // the entity holds, so two rows left at the same value have no defined order between
            // them.
            entity.Property(e => e.Sort)
                .HasComment("排序順序")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_AlertSeverity_Sort");
        });

        // Configures DataExchangeEndpoint, the central table. Modules, logs, alert records and
        // permissions all refer to it, and it refers to DataFormat twice, once for the source
        // format and once for the target format.
        modelBuilder.Entity<DataExchangeEndpoint>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("資料交換端點主檔（畫面「資料交換設定」清單來源；包含 Data / AI 透傳 / OpenData 三類）"));

            // IsActive ascending followed by UpdateTime descending matches a list of active
            // endpoints ordered by most recent change. All rows with one IsActive value lie
            // together, newest first.
            entity.HasIndex(e => new { e.IsActive, e.UpdateTime }, "IX_DataExchangeEndpoint_IsActive_UpdateTime")
                .IsDescending(false, true);

            entity.HasIndex(e => e.SourceFormatId, "IX_DataExchangeEndpoint_SourceFormatId");

            entity.HasIndex(e => e.TargetFormatId, "IX_DataExchangeEndpoint_TargetFormatId");

            // Uniqueness covers only rows with IsDelete = 0. After an endpoint on one path and
            // method string is soft-deleted, a new endpoint can reuse the same pair. The index
            // compares exact strings, so "GET,POST" and "POST,GET" count as different values.
            entity.HasIndex(e => new { e.GatewayPath, e.HttpMethods }, "UX_DataExchangeEndpoint_GatewayPath_HttpMethods")
                .IsUnique()
                .HasFilter("([IsDelete]=(0))");

            entity.Property(e => e.DataExchangeEndpointId)
                .HasDefaultValueSql("(newsequentialid())")
                .HasComment("主鍵")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataExchangeEndpoint_DataExchangeEndpointId");
            // The column is NOT NULL with a store default of "v1". An endpoint saved with the
            // property at its CLR default is recorded as v1.
            entity.Property(e => e.ApiVersion)
                .IsRequired()
                .HasMaxLength(10)
                .HasDefaultValue("v1")
                .HasComment("API 版本（例：v1、v2）")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataExchangeEndpoint_ApiVersion");
            // The policy is stored as text of at most 20 characters. The default is Full, so body
            // logging stays on unless the endpoint row says MetadataOnly.
            entity.Property(e => e.BodyLogPolicy)
                .IsRequired()
                .HasMaxLength(20)
                .HasDefaultValue("Full")
                .HasComment("Body 紀錄策略（Full / MetadataOnly，AI 透傳預設 MetadataOnly）")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataExchangeEndpoint_BodyLogPolicy");
            entity.Property(e => e.CreateTime)
                .HasDefaultValueSql("(getdate())")
                .HasComment("建立時間")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataExchangeEndpoint_CreateTime");
            entity.Property(e => e.CreateUserId).HasComment("建立者使用者 Id");
            entity.Property(e => e.CreateUserName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("建立者顯示名稱");
            entity.Property(e => e.DeprecationMessage)
                .HasMaxLength(500)
                .HasComment("棄用警告訊息（會放在 X-Api-Deprecation-Warning Header）");
            entity.Property(e => e.Description)
                .HasMaxLength(500)
                .HasComment("端點備註");
            entity.Property(e => e.EndpointName)
                .IsRequired()
                .HasMaxLength(200)
                .HasComment("端點名稱（顯示用）");
            // The store default AllErrors applies when the entity does not supply a value.
            // EndpointValidationRule failures are handled according to this column.
            entity.Property(e => e.ErrorHandlingMode)
                .IsRequired()
                .HasMaxLength(20)
                .HasDefaultValue("AllErrors")
                .HasComment("錯誤處理方式（AllErrors=全部錯誤回報 / Ignore=遇錯繼續執行）")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataExchangeEndpoint_ErrorHandlingMode");
            // GatewayPath is nvarchar(500), or 1000 bytes. Together with HttpMethods at
            // nvarchar(50), or 100 bytes, the unique index key is at most 1100 bytes, which stays
            // under SQL Server's 1700-byte limit for nonclustered index keys.
            entity.Property(e => e.GatewayPath)
                .IsRequired()
                .HasMaxLength(500)
                .HasComment("Gateway 對外路徑（例：/v1/api/Health/MNA_SF、/external/openai/chat、/opendata/health-centers）");
            entity.Property(e => e.HeaderTransformConfig)
                .HasMaxLength(4000)
                .HasComment("Header 轉換規則 JSON（rename / drop / inject）");
            // The stored string is part of the unique key above. The way a caller writes the
            // method list, including order and spacing, decides whether two endpoints collide.
            entity.Property(e => e.HttpMethods)
                .IsRequired()
                .HasMaxLength(50)
                .HasDefaultValue("POST")
                .HasComment("允許 HTTP 方法（逗號分隔，例：GET,POST）")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataExchangeEndpoint_HttpMethods");
            // The defaults differ. A new endpoint that leaves both properties at their CLR
            // defaults is stored with HttpMethods "POST" and InboundMethod "GET", so set them
            // together when both matter.
            entity.Property(e => e.InboundMethod)
                .IsRequired()
                .HasMaxLength(20)
                .HasDefaultValue("GET")
                .HasComment("資料輸出節點的入站 HTTP 方法（單值；Gateway 用以驗證 caller 的 method，不符回 405）")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataExchangeEndpoint_InboundMethod");
            // IsActive uses the same store-default pattern as the other IsActive columns. It is
            // also the leading key of IX_DataExchangeEndpoint_IsActive_UpdateTime.
            entity.Property(e => e.IsActive)
                .HasDefaultValue(true)
                .HasComment("是否啟用 (0=停用, 1=啟用)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataExchangeEndpoint_IsActive");
            entity.Property(e => e.IsDelete)
                .HasComment("軟刪除旗標 (0=正常, 1=已刪除)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataExchangeEndpoint_IsDelete");
            // No default is declared, so EF writes the entity's own value on insert.
            // DeprecationMessage is a separate nullable column and is not tied to this flag by the
            // model.
            entity.Property(e => e.IsDeprecated)
                .HasComment("是否已棄用（仍可呼叫，但回應 Header 加棄用警告）")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataExchangeEndpoint_IsDeprecated");
            entity.Property(e => e.OutputDescription)
                .HasMaxLength(500)
                .HasComment("資料輸出節點的備註說明（資料輸出節點專屬；後台呈現用）");
            entity.Property(e => e.OutputHeadersJson)
                .HasMaxLength(4000)
                .HasComment("資料輸出節點的回應 Headers（JSON 字串；Gateway 回應 caller 時注入。避免覆蓋 Content-Length / Transfer-Encoding 等保留 Header）");
            entity.Property(e => e.RequestBodyTemplate)
                .HasMaxLength(4000)
                .HasComment("Request Body 範本 JSON（呼叫端點時的 body 結構範本，例：{\"request\": true}）");
            // The value shares one ordering space with EndpointModule.Sequence. With modules at
            // 10, 20 and 30, a RequestNodeSequence of 0 places the request node before all of
            // them, and 25 places it between the second and third.
            entity.Property(e => e.RequestNodeSequence)
                .HasComment("資料請求固定節點在流程畫布的排序值（與 EndpointModule.Sequence 一起排序；資料輸入恆在最上、資料輸出恆在最下；數字小的在前，預設 0 = 排在所有模組之前）。資料請求節點本身無功能規則，僅供前端呈現位置。")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataExchangeEndpoint_RequestNodeSequence");
            // No default is configured, so the inserted value is the entity's own value.
            // RetryIntervalSeconds, just below, defaults to 1 instead.
            entity.Property(e => e.RetryCount)
                .HasComment("失敗重試次數（Polly）")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataExchangeEndpoint_RetryCount");
            entity.Property(e => e.RetryIntervalSeconds)
                .HasDefaultValue(1)
                .HasComment("重試間隔秒數")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataExchangeEndpoint_RetryIntervalSeconds");
            // This optional foreign key backs the SourceFormat relationship configured below. Its
            // own index supports lookups of endpoints by source format.
            entity.Property(e => e.SourceFormatId).HasComment("來源格式，外鍵指向 DataFormat.DataFormatId（OpenData / AI 透傳可為 NULL）");
            entity.Property(e => e.SupportStreaming)
                .HasComment("是否支援串流（SSE / chunked，AI 透傳必開）")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataExchangeEndpoint_SupportStreaming");
            entity.Property(e => e.TargetFormatId).HasComment("目標格式，外鍵指向 DataFormat.DataFormatId");
            entity.Property(e => e.TargetHeaders)
                .HasMaxLength(4000)
                .HasComment("附加到下游請求的 Headers JSON");
            entity.Property(e => e.TargetMethod)
                .IsRequired()
                .HasMaxLength(10)
                .HasDefaultValue("POST")
                .HasComment("下游 HTTP 方法")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataExchangeEndpoint_TargetMethod");
            // The store default is 30 seconds. The property is an integer count of seconds, so
            // anything finer than a second cannot be stored.
            entity.Property(e => e.TargetTimeoutSeconds)
                .HasDefaultValue(30)
                .HasComment("下游 Timeout 秒數（AI 端點建議 > 60）")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataExchangeEndpoint_TargetTimeoutSeconds");
            entity.Property(e => e.TargetUrl)
                .IsRequired()
                .HasMaxLength(500)
                .HasComment("下游目標 URL");
            // The getdate() default fills this column only on INSERT. Because the screen shows it
            // and IX_DataExchangeEndpoint_IsActive_UpdateTime sorts on it, every edit must assign
            // it explicitly or the endpoint keeps its creation time.
            entity.Property(e => e.UpdateTime)
                .HasDefaultValueSql("(getdate())")
                .HasComment("最後更新時間（畫面「最後更新時間」欄即取此）")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataExchangeEndpoint_UpdateTime");
            entity.Property(e => e.UpdateUserId).HasComment("最後更新者使用者 Id");
            entity.Property(e => e.UpdateUserName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("最後更新者顯示名稱（畫面「最後更新人員」欄即取此）");

            // There are two relationships between the same pair of entity types, so each one names
            // its collection on DataFormat explicitly. DataExchangeEndpointSourceFormat and
            // DataExchangeEndpointTargetFormat then each receive only the endpoints linked through
            // their own foreign key.
            entity.HasOne(d => d.SourceFormat).WithMany(p => p.DataExchangeEndpointSourceFormat)
                .HasForeignKey(d => d.SourceFormatId)
                .HasConstraintName("FK_DataExchangeEndpoint_SourceFormat");

            entity.HasOne(d => d.TargetFormat).WithMany(p => p.DataExchangeEndpointTargetFormat)
                .HasForeignKey(d => d.TargetFormatId)
                .HasConstraintName("FK_DataExchangeEndpoint_TargetFormat");
        });

        modelBuilder.Entity<DataExchangeLog>(entity =>
        {
            // Configures DataExchangeLog, one row per gateway call. Its indexes target
            // time-ordered lookups by endpoint, by system and by period with status.
            entity.ToTable(tb => tb.HasComment("資料交換日誌（每筆 Gateway 請求 / 回應稽核紀錄；高頻寫入，建議月分割 + 90 天歸檔）"));

            entity.HasIndex(e => e.DataExchangeEndpointId, "IX_DataExchangeLog_DataExchangeEndpointId");

            // This index orders by endpoint and then by newest request first. It serves
            // per-endpoint recent history without a sort.
            entity.HasIndex(e => new { e.DataExchangeEndpointId, e.RequestTime }, "IX_DataExchangeLog_Endpoint_Time")
                .IsDescending(false, true);

            // The index is not unique. Several rows may carry the same trace id, and a lookup by
            // RequestId can return more than one row.
            entity.HasIndex(e => e.RequestId, "IX_DataExchangeLog_RequestId");

            entity.HasIndex(e => e.SystemId, "IX_DataExchangeLog_SystemId");

            // This index mirrors the endpoint index above, with the newest requests first within
            // each system.
            entity.HasIndex(e => new { e.SystemId, e.RequestTime }, "IX_DataExchangeLog_System_Time")
                .IsDescending(false, true);

            // RequestTime comes first and descends, with ResponseStatusCode ascending inside each
            // time. A time-range query can also filter on status from within the index.
            entity.HasIndex(e => new { e.RequestTime, e.ResponseStatusCode }, "IX_DataExchangeLog_Time_Status")
                .IsDescending(true, false);

            // Sequential GUIDs keep inserts appending near the end of the key index, which matters
            // for a table written on every request.
            entity.Property(e => e.DataExchangeLogId)
                .HasDefaultValueSql("(newsequentialid())")
                .HasComment("主鍵")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataExchangeLog_DataExchangeLogId");
            entity.Property(e => e.BodyOmittedReason)
                .HasMaxLength(40)
                .HasComment("Body 未寫入原因（AiPassthrough / SizeLimit / Privacy）");
            entity.Property(e => e.CacheHit)
                .HasComment("是否命中快取")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataExchangeLog_CacheHit");
            // Sixty-four characters hold any textual IPv4 or IPv6 address, which is at most 45
            // characters.
            entity.Property(e => e.ClientIp)
                .IsRequired()
                .HasMaxLength(64)
                .HasComment("呼叫端 IP");
            entity.Property(e => e.CreateTime)
                .HasDefaultValueSql("(getdate())")
                .HasComment("建立時間")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataExchangeLog_CreateTime");
            entity.Property(e => e.CreateUserId).HasComment("建立者使用者 Id");
            entity.Property(e => e.CreateUserName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("建立者顯示名稱");
            // When the request path matched no endpoint, the column is null. The
            // FK_DataExchangeLog_DataExchangeEndpoint relationship below allows that.
            entity.Property(e => e.DataExchangeEndpointId).HasComment("對應端點，外鍵指向 DataExchangeEndpoint.DataExchangeEndpointId（路徑未匹配時 NULL）");
            entity.Property(e => e.DurationMs)
                .HasComment("端到端耗時（毫秒）")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataExchangeLog_DurationMs");
            entity.Property(e => e.ErrorMessage)
                .HasMaxLength(2000)
                .HasComment("錯誤訊息摘要");
            entity.Property(e => e.ErrorStage)
                .HasMaxLength(40)
                .HasComment("錯誤發生階段（Auth / Rate / Permission / Parse / Map / Forward / Response）");
            entity.Property(e => e.GatewayPath)
                .IsRequired()
                .HasMaxLength(500)
                .HasComment("實際被叫到的 path");
            entity.Property(e => e.HttpMethod)
                .IsRequired()
                .HasMaxLength(10)
                .HasComment("HTTP 方法（GET / POST / ...）");
            entity.Property(e => e.IsDelete)
                .HasComment("軟刪除旗標 (0=正常, 1=已刪除)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataExchangeLog_IsDelete");
            // Like the other flags, IsSuccess has no model default. The writer must set it from
            // the status code, for example 204 gives true and 502 gives false.
            entity.Property(e => e.IsSuccess)
                .HasComment("是否成功（2xx → 1，其餘 → 0）")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataExchangeLog_IsSuccess");
            // The JSON is capped at 4000 characters. Longer detail cannot be stored in this
            // column, so a writer has to keep the serialized stages within that limit.
            entity.Property(e => e.LogDetailJson)
                .HasMaxLength(4000)
                .HasComment("結構化多階段執行日誌 JSON。記錄每個處理階段 (AUTHENTICATION / REQUEST_VALIDATION / DATA_PROCESSING / FORWARD / RESPONSE 等) 的 entries (level / code / field / message)。UI 詳細頁的「Log」console 區塊由此 JSON 渲染。NULL = 簡單請求僅 ErrorStage + ErrorMessage 即可。");
            entity.Property(e => e.RequestBody)
                .HasMaxLength(4000)
                .HasComment("請求 Body（依端點 BodyLogPolicy 決定是否寫入；超過上限會截斷）");
            entity.Property(e => e.RequestHeaders)
                .HasMaxLength(4000)
                .HasComment("請求 Headers JSON（敏感 header 已遮罩）");
            // A W3C traceparent string is 55 characters and a GUID string is 36. Both fit the
            // 64-character limit.
            entity.Property(e => e.RequestId)
                .IsRequired()
                .HasMaxLength(64)
                .HasComment("Trace ID (W3C traceparent / GUID)");
            entity.Property(e => e.RequestSizeBytes)
                .HasComment("請求 Body 大小 (Bytes)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataExchangeLog_RequestSizeBytes");
            // HasPrecision(3) keeps milliseconds, so the column maps to datetime2(3).
            // sysdatetime() supplies higher precision, which is cut to three fractional digits
            // when stored. The default also fires only when the property holds its CLR default at
            // insert.
            entity.Property(e => e.RequestTime)
                .HasPrecision(3)
                .HasDefaultValueSql("(sysdatetime())")
                .HasComment("請求進入 Gateway 的時間（毫秒精度）")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataExchangeLog_RequestTime");
            // The 4000-character limit applies as for RequestBody. A longer downstream body cannot
            // be stored in full.
            entity.Property(e => e.ResponseBody)
                .HasMaxLength(4000)
                .HasComment("下游回應 Body（依 BodyLogPolicy）");
            entity.Property(e => e.ResponseHeaders)
                .HasMaxLength(4000)
                .HasComment("下游回應 Headers JSON");
            entity.Property(e => e.ResponseSizeBytes).HasComment("回應 Body 大小 (Bytes)");
            entity.Property(e => e.ResponseStatusCode).HasComment("下游回應狀態碼");
            entity.Property(e => e.SystemId).HasComment("來源系統，外鍵指向 System.SystemId（OpenData / 無 Key 時為 NULL）");
            entity.Property(e => e.TargetUrl)
                .HasMaxLength(500)
                .HasComment("實際送往下游的 URL");
            entity.Property(e => e.UpdateTime)
                .HasDefaultValueSql("(getdate())")
                .HasComment("最後更新時間")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataExchangeLog_UpdateTime");
            entity.Property(e => e.UpdateUserId).HasComment("最後更新者使用者 Id");
            entity.Property(e => e.UpdateUserName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("最後更新者顯示名稱");

            // No delete behavior is given for either of the log's relationships. EF's convention
            // for nullable foreign keys, ClientSetNull, leaves the database constraint with no
            // delete action.
            entity.HasOne(d => d.DataExchangeEndpoint).WithMany(p => p.DataExchangeLog)
                .HasForeignKey(d => d.DataExchangeEndpointId)
                .HasConstraintName("FK_DataExchangeLog_DataExchangeEndpoint");

            entity.HasOne(d => d.System).WithMany(p => p.DataExchangeLog)
                .HasForeignKey(d => d.SystemId)
                .HasConstraintName("FK_DataExchangeLog_System");
        });

        // Configures DataFormat, a lookup table with no audit or soft-delete columns.
        // DataExchangeEndpoint references it twice.
        modelBuilder.Entity<DataFormat>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("資料格式參數表（CSV / JSON / XML / Excel）"));

            // The index is unique and unfiltered. Each format code may appear in only one row.
            entity.HasIndex(e => e.Code, "UX_DataFormat_Code").IsUnique();

            entity.Property(e => e.DataFormatId).HasComment("主鍵");
            entity.Property(e => e.Code)
                .IsRequired()
                .HasMaxLength(50)
                .HasComment("業務代碼，程式邏輯依此判斷（CSV / JSON / XML / EXCEL）");
            // ContentType is required and capped at 100 characters. Every format row must carry a
            // media type string.
            entity.Property(e => e.ContentType)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("HTTP Content-Type，例：application/json、text/csv");
            entity.Property(e => e.IsActive)
                .HasDefaultValue(true)
                .HasComment("是否啟用 (0=停用, 1=啟用)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataFormat_IsActive");
            entity.Property(e => e.Name)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("顯示名稱");
            entity.Property(e => e.Sort)
                .HasComment("排序順序，數字小的排前面")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_DataFormat_Sort");
        });

        // Configures EndpointFieldMapping, one source-to-target field rule belonging to an
        // EndpointModule.
        modelBuilder.Entity<EndpointFieldMapping>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("端點欄位映射規則（隸屬 Mapping 類型模組；定義來源欄位 → 目標欄位的對應與轉換）"));

            // The index on the owning module lets all mappings of one module be loaded without a
            // table scan.
            entity.HasIndex(e => e.EndpointModuleId, "IX_EndpointFieldMapping_EndpointModuleId");

            entity.Property(e => e.EndpointFieldMappingId)
                .HasDefaultValueSql("(newsequentialid())")
                .HasComment("主鍵")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointFieldMapping_EndpointFieldMappingId");
            entity.Property(e => e.CreateTime)
                .HasDefaultValueSql("(getdate())")
                .HasComment("建立時間")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointFieldMapping_CreateTime");
            entity.Property(e => e.CreateUserId).HasComment("建立者使用者 Id");
            entity.Property(e => e.CreateUserName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("建立者顯示名稱");
            entity.Property(e => e.DefaultValue)
                .HasMaxLength(500)
                .HasComment("預設值（來源為空時套用）");
            // The foreign key reaches EndpointModule only. Nothing in this model checks that the
            // module's type is Mapping, so that rule depends on the code that writes these rows.
            entity.Property(e => e.EndpointModuleId).HasComment("所屬模組節點，外鍵指向 EndpointModule.EndpointModuleId（必須為 Mapping 類型）");
            entity.Property(e => e.IsDelete)
                .HasComment("軟刪除旗標 (0=正常, 1=已刪除)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointFieldMapping_IsDelete");
            entity.Property(e => e.IsRequired)
                .HasComment("是否必填（0=允許空值, 1=空值視為錯誤）")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointFieldMapping_IsRequired");
            entity.Property(e => e.Remark)
                .HasMaxLength(500)
                .HasComment("備註");
            // Rows left at the CLR default are stored with 10. Two mappings with equal Sequence
            // have no defined order between them unless the reader adds a tie-breaker.
            entity.Property(e => e.Sequence)
                .HasDefaultValue(10)
                .HasComment("欄位處理順序（數字小的先處理）")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointFieldMapping_Sequence");
            entity.Property(e => e.SourceDataType)
                .HasMaxLength(50)
                .HasComment("來源欄位資料型別（string / int / decimal / date / bool）");
            // SourceField and TargetField are both required and capped at 200 characters, so a
            // mapping row cannot be saved with either side missing.
            entity.Property(e => e.SourceField)
                .IsRequired()
                .HasMaxLength(200)
                .HasComment("來源欄位名稱（CSV header 或上游 JSON key，例：「姓名」「身分證字號」）");
            entity.Property(e => e.TargetDataType)
                .HasMaxLength(50)
                .HasComment("目標欄位資料型別");
            entity.Property(e => e.TargetField)
                .IsRequired()
                .HasMaxLength(200)
                .HasComment("目標欄位名稱（輸出 JSON key，例：「Name」「IDNumber」）");
            // The expression is free text up to 500 characters. The model does not parse or
            // validate it.
            entity.Property(e => e.TransformExpression)
                .HasMaxLength(500)
                .HasComment("轉換規則（例：value map「1→男」、SUBSTRING、日期格式化）");
            entity.Property(e => e.UpdateTime)
                .HasDefaultValueSql("(getdate())")
                .HasComment("最後更新時間")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointFieldMapping_UpdateTime");
            entity.Property(e => e.UpdateUserId).HasComment("最後更新者使用者 Id");
            entity.Property(e => e.UpdateUserName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("最後更新者顯示名稱");

            // A module that still has mapping rows cannot be deleted at the database, because the
            // constraint has no delete action.
            entity.HasOne(d => d.EndpointModule).WithMany(p => p.EndpointFieldMapping)
                .HasForeignKey(d => d.EndpointModuleId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_EndpointFieldMapping_EndpointModule");
        });

        // Configures EndpointFilterRule, one condition in an ordered chain belonging to a
        // Filter-type EndpointModule.
        modelBuilder.Entity<EndpointFilterRule>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("端點資料過濾規則（隸屬 Filter 類型模組；符合條件的資料才進入下一階段）"));

            entity.HasIndex(e => e.EndpointModuleId, "IX_EndpointFilterRule_EndpointModuleId");

            entity.Property(e => e.EndpointFilterRuleId)
                .HasDefaultValueSql("(newsequentialid())")
                .HasComment("主鍵")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointFilterRule_EndpointFilterRuleId");
            entity.Property(e => e.CreateTime)
                .HasDefaultValueSql("(getdate())")
                .HasComment("建立時間")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointFilterRule_CreateTime");
            entity.Property(e => e.CreateUserId).HasComment("建立者使用者 Id");
            entity.Property(e => e.CreateUserName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("建立者顯示名稱");
            entity.Property(e => e.EndpointModuleId).HasComment("所屬模組節點，外鍵指向 EndpointModule.EndpointModuleId（必須為 Filter 類型）");
            entity.Property(e => e.FieldName)
                .IsRequired()
                .HasMaxLength(200)
                .HasComment("要比對的欄位名稱");
            // At 4000 characters, the whole in or notIn list must fit in one value, for example
            // "A,B,C".
            entity.Property(e => e.FilterValue)
                .HasMaxLength(4000)
                .HasComment("比對值（in / notIn 用逗號分隔多個；isNull / notNull 可省略）");
            entity.Property(e => e.IsActive)
                .HasDefaultValue(true)
                .HasComment("是否啟用 (0=停用, 1=啟用)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointFilterRule_IsActive");
            entity.Property(e => e.IsDelete)
                .HasComment("軟刪除旗標 (0=正常, 1=已刪除)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointFilterRule_IsDelete");
            // LogicConnector is NOT NULL with a store default of AND. Even the first rule, whose
            // connector is ignored, stores a value.
            entity.Property(e => e.LogicConnector)
                .IsRequired()
                .HasMaxLength(5)
                .HasDefaultValue("AND")
                .HasComment("與前一條規則的邏輯運算子（AND / OR）；第一條規則此值忽略")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointFilterRule_LogicConnector");
            // The 20-character limit covers the longest listed operator, "notNull", with room to
            // spare.
            entity.Property(e => e.Operator)
                .IsRequired()
                .HasMaxLength(20)
                .HasComment("比較運算子（eq / neq / contains / gt / gte / lt / lte / in / notIn / isNull / notNull）");
            // Rules default to Sequence 10. Rules with equal values have no order between them
            // unless the reader adds one.
            entity.Property(e => e.Sequence)
                .HasDefaultValue(10)
                .HasComment("規則套用順序")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointFilterRule_Sequence");
            entity.Property(e => e.UpdateTime)
                .HasDefaultValueSql("(getdate())")
                .HasComment("最後更新時間")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointFilterRule_UpdateTime");
            entity.Property(e => e.UpdateUserId).HasComment("最後更新者使用者 Id");
            entity.Property(e => e.UpdateUserName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("最後更新者顯示名稱");

            // The same ClientSetNull rule as the other module children applies. The database
            // refuses to delete a module that still has filter rules.
            entity.HasOne(d => d.EndpointModule).WithMany(p => p.EndpointFilterRule)
                .HasForeignKey(d => d.EndpointModuleId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_EndpointFilterRule_EndpointModule");
        });

        // Configures EndpointModule, one configurable pipeline step of an endpoint. Mapping,
        // filter, process and validation rules hang off it.
        modelBuilder.Entity<EndpointModule>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("端點模組流程節點（每個資料交換端點的處理 pipeline；「資料輸入/資料請求/資料輸出」三個基礎節點不存於此，由端點主檔欄位驅動，本表只記錄使用者拖入的 4 種可配置模組）"));

            // These indexes serve the two foreign keys. One loads an endpoint's modules, and the
            // other finds modules of a given type.
            entity.HasIndex(e => e.DataExchangeEndpointId, "IX_EndpointModule_DataExchangeEndpointId");

            entity.HasIndex(e => e.ModuleTypeId, "IX_EndpointModule_ModuleTypeId");

            entity.Property(e => e.EndpointModuleId)
                .HasDefaultValueSql("(newsequentialid())")
                .HasComment("主鍵")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointModule_EndpointModuleId");
            entity.Property(e => e.CreateTime)
                .HasDefaultValueSql("(getdate())")
                .HasComment("建立時間")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointModule_CreateTime");
            entity.Property(e => e.CreateUserId).HasComment("建立者使用者 Id");
            entity.Property(e => e.CreateUserName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("建立者顯示名稱");
            entity.Property(e => e.DataExchangeEndpointId).HasComment("所屬端點，外鍵指向 DataExchangeEndpoint.DataExchangeEndpointId");
            entity.Property(e => e.Description)
                .HasMaxLength(500)
                .HasComment("模組備註");
            // An inactive module keeps its row and its Sequence, so the rules under it stay
            // attached. Only the store default of true applies when the entity holds its CLR
            // default.
            entity.Property(e => e.IsActive)
                .HasDefaultValue(true)
                .HasComment("是否啟用 (0=停用 / 仍保留於流程但跳過, 1=啟用)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointModule_IsActive");
            entity.Property(e => e.IsDelete)
                .HasComment("軟刪除旗標 (0=正常, 1=已刪除)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointModule_IsDelete");
            entity.Property(e => e.ModuleName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("模組顯示名稱（畫面上子標題，如「欄位驗證」「營養個案」「欄位對應」「欄位處理」）");
            entity.Property(e => e.ModuleTypeId).HasComment("模組類型，外鍵指向 ModuleType.ModuleTypeId");
            // With modules at 10, 20 and 30, a new step between the first two can take 15, and no
            // existing row has to be renumbered.
            entity.Property(e => e.Sequence)
                .HasDefaultValue(10)
                .HasComment("執行順序（數字小的先執行；建議使用 10/20/30 預留插入空間）")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointModule_Sequence");
            entity.Property(e => e.UpdateTime)
                .HasDefaultValueSql("(getdate())")
                .HasComment("最後更新時間")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointModule_UpdateTime");
            entity.Property(e => e.UpdateUserId).HasComment("最後更新者使用者 Id");
            entity.Property(e => e.UpdateUserName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("最後更新者顯示名稱");

            // An endpoint that still has module rows cannot be deleted at the database, and the
            // same holds for a module type still in use.
            entity.HasOne(d => d.DataExchangeEndpoint).WithMany(p => p.EndpointModule)
                .HasForeignKey(d => d.DataExchangeEndpointId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_EndpointModule_DataExchangeEndpoint");

            entity.HasOne(d => d.ModuleType).WithMany(p => p.EndpointModule)
                .HasForeignKey(d => d.ModuleTypeId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_EndpointModule_ModuleType");
        });

        // Configures EndpointProcessRule, one field transformation belonging to a Processing-type
        // EndpointModule.
        modelBuilder.Entity<EndpointProcessRule>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("端點資料處理規則（隸屬 Processing 類型模組；定義欄位的清洗 / 格式化 / 加工規則）"));

            entity.HasIndex(e => e.EndpointModuleId, "IX_EndpointProcessRule_EndpointModuleId");

            entity.Property(e => e.EndpointProcessRuleId)
                .HasDefaultValueSql("(newsequentialid())")
                .HasComment("主鍵")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointProcessRule_EndpointProcessRuleId");
            entity.Property(e => e.CreateTime)
                .HasDefaultValueSql("(getdate())")
                .HasComment("建立時間")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointProcessRule_CreateTime");
            entity.Property(e => e.CreateUserId).HasComment("建立者使用者 Id");
            entity.Property(e => e.CreateUserName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("建立者顯示名稱");
            entity.Property(e => e.EndpointModuleId).HasComment("所屬模組節點，外鍵指向 EndpointModule.EndpointModuleId（必須為 Processing 類型）");
            entity.Property(e => e.FieldName)
                .IsRequired()
                .HasMaxLength(200)
                .HasComment("要處理的欄位名稱");
            entity.Property(e => e.IsActive)
                .HasDefaultValue(true)
                .HasComment("是否啟用 (0=停用, 1=啟用)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointProcessRule_IsActive");
            entity.Property(e => e.IsDelete)
                .HasComment("軟刪除旗標 (0=正常, 1=已刪除)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointProcessRule_IsDelete");
            // The parameter is interpreted by ProcessType and stored as free text up to 500
            // characters. The model does not validate it.
            entity.Property(e => e.ProcessParam)
                .HasMaxLength(500)
                .HasComment("處理參數（依 ProcessType 解讀，例：DateFormat=「yyyy-MM-dd」、Replace=「from→to」）");
            // The 30-character limit fits the longest listed process type, "DateFormat".
            entity.Property(e => e.ProcessType)
                .IsRequired()
                .HasMaxLength(30)
                .HasComment("處理類型（Trim / UpperCase / LowerCase / DateFormat / Replace / Concat / Split / Custom）");
            entity.Property(e => e.Sequence)
                .HasDefaultValue(10)
                .HasComment("規則套用順序")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointProcessRule_Sequence");
            entity.Property(e => e.UpdateTime)
                .HasDefaultValueSql("(getdate())")
                .HasComment("最後更新時間")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointProcessRule_UpdateTime");
            entity.Property(e => e.UpdateUserId).HasComment("最後更新者使用者 Id");
            entity.Property(e => e.UpdateUserName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("最後更新者顯示名稱");

            // The process rules follow the same ClientSetNull delete rule as the other children of
            // EndpointModule.
            entity.HasOne(d => d.EndpointModule).WithMany(p => p.EndpointProcessRule)
                .HasForeignKey(d => d.EndpointModuleId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_EndpointProcessRule_EndpointModule");
        });

        // Configures EndpointValidationRule, one field check belonging to a Validation-type
        // EndpointModule.
        modelBuilder.Entity<EndpointValidationRule>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("端點資料驗證規則（隸屬 Validation 類型模組；未通過驗證的資料依端點 ErrorHandlingMode 處理）"));

            entity.HasIndex(e => e.EndpointModuleId, "IX_EndpointValidationRule_EndpointModuleId");

            entity.Property(e => e.EndpointValidationRuleId)
                .HasDefaultValueSql("(newsequentialid())")
                .HasComment("主鍵")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointValidationRule_EndpointValidationRuleId");
            entity.Property(e => e.CreateTime)
                .HasDefaultValueSql("(getdate())")
                .HasComment("建立時間")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointValidationRule_CreateTime");
            entity.Property(e => e.CreateUserId).HasComment("建立者使用者 Id");
            entity.Property(e => e.CreateUserName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("建立者顯示名稱");
            entity.Property(e => e.EndpointModuleId).HasComment("所屬模組節點，外鍵指向 EndpointModule.EndpointModuleId（必須為 Validation 類型）");
            entity.Property(e => e.ErrorMessage)
                .HasMaxLength(500)
                .HasComment("驗證失敗時的錯誤訊息");
            entity.Property(e => e.FieldName)
                .IsRequired()
                .HasMaxLength(200)
                .HasComment("要驗證的欄位名稱");
            entity.Property(e => e.IsActive)
                .HasDefaultValue(true)
                .HasComment("是否啟用 (0=停用, 1=啟用)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointValidationRule_IsActive");
            entity.Property(e => e.IsDelete)
                .HasComment("軟刪除旗標 (0=正常, 1=已刪除)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointValidationRule_IsDelete");
            entity.Property(e => e.Sequence)
                .HasDefaultValue(10)
                .HasComment("規則套用順序")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointValidationRule_Sequence");
            entity.Property(e => e.UpdateTime)
                .HasDefaultValueSql("(getdate())")
                .HasComment("最後更新時間")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_EndpointValidationRule_UpdateTime");
            entity.Property(e => e.UpdateUserId).HasComment("最後更新者使用者 Id");
            entity.Property(e => e.UpdateUserName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("最後更新者顯示名稱");
            // The parameter text is interpreted according to ValidationType. For example,
            // "min:1,max:100" accompanies Length, and the model stores it without parsing it.
            entity.Property(e => e.ValidationParam)
                .HasMaxLength(500)
                .HasComment("驗證參數（依 ValidationType 解讀，例：Length=「min:1,max:100」、Pattern=regex、Range=「0~999」）");
            entity.Property(e => e.ValidationType)
                .IsRequired()
                .HasMaxLength(30)
                .HasComment("驗證類型（Required / Length / Pattern / Range / Email / Custom）");

            // A module that still has validation rules cannot be deleted at the database.
            entity.HasOne(d => d.EndpointModule).WithMany(p => p.EndpointValidationRule)
                .HasForeignKey(d => d.EndpointModuleId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_EndpointValidationRule_EndpointModule");
        });

        // Configures ModuleType, the lookup table that EndpointModule.ModuleTypeId points to.
        modelBuilder.Entity<ModuleType>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("端點模組類型參數表（Validation/Filter/Mapping/Processing 四類可插入流程的模組）"));

            // Each code may appear in only one row, and the unfiltered index applies whatever the
            // row's IsActive value is.
            entity.HasIndex(e => e.Code, "UX_ModuleType_Code").IsUnique();

            entity.Property(e => e.ModuleTypeId).HasComment("主鍵");
            entity.Property(e => e.Code)
                .IsRequired()
                .HasMaxLength(50)
                .HasComment("業務代碼，程式邏輯依此判斷（Validation/Filter/Mapping/Processing）");
            entity.Property(e => e.IsActive)
                .HasDefaultValue(true)
                .HasComment("是否啟用 (0=停用, 1=啟用)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_ModuleType_IsActive");
            entity.Property(e => e.Name)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("顯示名稱");
            entity.Property(e => e.Sort)
                .HasComment("排序順序，數字小的排前面")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_ModuleType_Sort");
        });

        // Configures OperationLog, the back-office audit trail. It has no foreign keys, so its
        // rows survive whatever happens to the users and resources they name.
        modelBuilder.Entity<OperationLog>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("後台操作稽核（誰、何時、改了什麼；含 Before/After JSON 快照）"));

            // OperationType ascending with OperationTime descending lists the newest operations of
            // one type first.
            entity.HasIndex(e => new { e.OperationType, e.OperationTime }, "IX_OperationLog_OperationType")
                .IsDescending(false, true);

            // This index gives the same newest-first order per operator.
            entity.HasIndex(e => new { e.OperatorUserId, e.OperationTime }, "IX_OperationLog_Operator_Time")
                .IsDescending(false, true);

            // Lookups by resource pair the type with the id. ResourceId is a string of up to 64
            // characters, so ids of different kinds share one column.
            entity.HasIndex(e => new { e.ResourceType, e.ResourceId }, "IX_OperationLog_Resource");

            entity.Property(e => e.OperationLogId)
                .HasDefaultValueSql("(newsequentialid())")
                .HasComment("主鍵")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_OperationLog_OperationLogId");
            // Both snapshots are capped at 4000 characters. A larger serialized entity cannot be
            // stored in full, so the writer must keep each snapshot within that size.
            entity.Property(e => e.AfterJson)
                .HasMaxLength(4000)
                .HasComment("異動後快照 JSON");
            entity.Property(e => e.BeforeJson)
                .HasMaxLength(4000)
                .HasComment("異動前快照 JSON");
            entity.Property(e => e.ClientIp)
                .HasMaxLength(64)
                .HasComment("呼叫端 IP");
            entity.Property(e => e.CreateTime)
                .HasDefaultValueSql("(getdate())")
                .HasComment("建立時間")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_OperationLog_CreateTime");
            entity.Property(e => e.CreateUserId).HasComment("建立者使用者 Id");
            entity.Property(e => e.CreateUserName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("建立者顯示名稱");
            entity.Property(e => e.IsDelete)
                .HasComment("軟刪除旗標 (0=正常, 1=已刪除)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_OperationLog_IsDelete");
            // Like DataExchangeLog.RequestTime, this is a millisecond datetime2(3) column filled
            // by sysdatetime() when EF omits it.
            entity.Property(e => e.OperationTime)
                .HasPrecision(3)
                .HasDefaultValueSql("(sysdatetime())")
                .HasComment("操作發生時間（毫秒精度）")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_OperationLog_OperationTime");
            entity.Property(e => e.OperationType)
                .IsRequired()
                .HasMaxLength(40)
                .HasComment("操作類型（Create / Update / Delete / Enable / Disable / Login / Logout）");
            // No relationship is configured, so the database accepts any id here. The operator's
            // name is kept alongside the id and stays readable after the user row changes.
            entity.Property(e => e.OperatorUserId).HasComment("操作者使用者 Id（對應 SysUser.SysUserId，未建外鍵以利保留歷史）");
            entity.Property(e => e.OperatorUserName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("操作者顯示名稱（冗存）");
            entity.Property(e => e.ResourceId)
                .HasMaxLength(64)
                .HasComment("異動對象 Id");
            entity.Property(e => e.ResourceName)
                .HasMaxLength(200)
                .HasComment("異動對象顯示名稱");
            entity.Property(e => e.ResourceType)
                .IsRequired()
                .HasMaxLength(40)
                .HasComment("異動資源類型（Endpoint / FieldMapping / System / Permission / OpenDataSchema / RateLimitPolicy / CachePolicy / AlertRule / SysUser）");
            entity.Property(e => e.UpdateTime)
                .HasDefaultValueSql("(getdate())")
                .HasComment("最後更新時間")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_OperationLog_UpdateTime");
            entity.Property(e => e.UpdateUserId).HasComment("最後更新者使用者 Id");
            entity.Property(e => e.UpdateUserName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("最後更新者顯示名稱");
            entity.Property(e => e.UserAgent)
                .HasMaxLength(500)
                .HasComment("User-Agent");
        });

        // Configures SysUser, the back-office account table with role, lockout and password
        // columns.
        modelBuilder.Entity<SysUser>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("後台使用者主檔（RBAC：Admin / Operator / Viewer）"));

            // Only rows with IsDelete = 0 must have distinct login accounts. A soft-deleted
            // account's name can be taken by a new user.
            entity.HasIndex(e => e.LoginAccount, "UX_SysUser_LoginAccount")
                .IsUnique()
                .HasFilter("([IsDelete]=(0))");

            entity.Property(e => e.SysUserId)
                .HasDefaultValueSql("(newsequentialid())")
                .HasComment("主鍵")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_SysUser_SysUserId");
            entity.Property(e => e.CreateTime)
                .HasDefaultValueSql("(getdate())")
                .HasComment("建立時間")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_SysUser_CreateTime");
            entity.Property(e => e.CreateUserId).HasComment("建立者使用者 Id");
            entity.Property(e => e.CreateUserName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("建立者顯示名稱");
            // DisplayName is capped at 50 characters, while the UpdateUserName columns it is
            // copied into allow 100, so every display name fits those columns.
            entity.Property(e => e.DisplayName)
                .IsRequired()
                .HasMaxLength(50)
                .HasComment("顯示名稱（會用於各表 UpdateUserName 冗存）");
            entity.Property(e => e.Email)
                .HasMaxLength(200)
                .HasComment("電子郵件");
            // The count has no model default. The login code decides when to raise it, reset it
            // and set LockoutEndTime.
            entity.Property(e => e.FailedLoginCount)
                .HasComment("連續登入失敗次數（鎖定用）")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_SysUser_FailedLoginCount");
            entity.Property(e => e.IsActive)
                .HasDefaultValue(true)
                .HasComment("是否啟用 (0=停用, 1=啟用)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_SysUser_IsActive");
            entity.Property(e => e.IsDelete)
                .HasComment("軟刪除旗標 (0=正常, 1=已刪除)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_SysUser_IsDelete");
            entity.Property(e => e.LastLoginIp)
                .HasMaxLength(64)
                .HasComment("上次登入 IP");
            entity.Property(e => e.LastLoginTime)
                .HasComment("上次登入時間")
                .HasColumnType("datetime");
            entity.Property(e => e.LockoutEndTime)
                .HasComment("鎖定到期時間（NULL = 未鎖定）")
                .HasColumnType("datetime");
            entity.Property(e => e.LoginAccount)
                .IsRequired()
                .HasMaxLength(50)
                .HasComment("登入帳號（唯一）");
            // The hash and the salt are separate NOT NULL columns, at most 255 and 64 characters.
            // A user row cannot be saved without both.
            entity.Property(e => e.PasswordHash)
                .IsRequired()
                .HasMaxLength(255)
                .HasComment("密碼雜湊（PBKDF2 或 BCrypt）");
            entity.Property(e => e.PasswordSalt)
                .IsRequired()
                .HasMaxLength(64)
                .HasComment("密碼 Salt");
            // The store default is the least-privileged listed role, Viewer. An account saved with
            // the property at its CLR default gets that role.
            entity.Property(e => e.Role)
                .IsRequired()
                .HasMaxLength(20)
                .HasDefaultValue("Viewer")
                .HasComment("後台角色（Admin / Operator / Viewer）")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_SysUser_Role");
            entity.Property(e => e.UpdateTime)
                .HasDefaultValueSql("(getdate())")
                .HasComment("最後更新時間")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_SysUser_UpdateTime");
            entity.Property(e => e.UpdateUserId).HasComment("最後更新者使用者 Id");
            entity.Property(e => e.UpdateUserName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("最後更新者顯示名稱");
        });

        // Configures System, the calling-system master that DataExchangeLog, AlertRule,
        // AlertRecord and SystemEndpointPermission refer to.
        modelBuilder.Entity<System>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("接入平台的來源系統主檔（含 API Key、IP 白名單、預設流量政策）"));

            // This index is on IsActive alone, so it supports filtering systems by enabled state.
            entity.HasIndex(e => e.IsActive, "IX_System_IsActive");

            // The API-key hash is unique with no soft-delete filter. A soft-deleted system keeps
            // its hash, and no other row may hold the same value.
            entity.HasIndex(e => e.ApiKeyHash, "UX_System_ApiKeyHash").IsUnique();

            // SystemCode uniqueness covers only live rows, so a code can be reused after its
            // system is soft-deleted.
            entity.HasIndex(e => e.SystemCode, "UX_System_SystemCode")
                .IsUnique()
                .HasFilter("([IsDelete]=(0))");

            entity.Property(e => e.SystemId)
                .HasDefaultValueSql("(newsequentialid())")
                .HasComment("主鍵")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_System_SystemId");
            // The stored string is Base64. Its decoded bytes start with a 16-byte IV followed by
            // the ciphertext, and the whole Base64 text must fit in 512 characters.
            entity.Property(e => e.ApiKeyCipher)
                .HasMaxLength(512)
                .HasComment("API Key AES 加密原文（Base64，前 16 bytes 為 IV；供後台顯示原文用）");
            entity.Property(e => e.ApiKeyCreatedAt)
                .HasDefaultValueSql("(getdate())")
                .HasComment("API Key 建立時間")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_System_ApiKeyCreatedAt");
            entity.Property(e => e.ApiKeyExpiresAt)
                .HasComment("API Key 到期日（NULL = 永不過期）")
                .HasColumnType("datetime");
            // A SHA-256 digest is 32 bytes, which is 64 characters in hex or 44 in Base64. Either
            // form fits the 128-character column.
            entity.Property(e => e.ApiKeyHash)
                .IsRequired()
                .HasMaxLength(128)
                .HasComment("API Key 雜湊（SHA-256 + Salt，原文只在建立 / 重置時回傳一次）");
            entity.Property(e => e.ApiKeyLastUsedAt)
                .HasComment("API Key 最後使用時間")
                .HasColumnType("datetime");
            entity.Property(e => e.ApiKeySalt)
                .IsRequired()
                .HasMaxLength(64)
                .HasComment("API Key Hash 用 Salt");
            entity.Property(e => e.ContactEmail)
                .HasMaxLength(200)
                .HasComment("聯絡 Email");
            entity.Property(e => e.ContactPerson)
                .HasMaxLength(50)
                .HasComment("聯絡人");
            entity.Property(e => e.CreateTime)
                .HasDefaultValueSql("(getdate())")
                .HasComment("建立時間")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_System_CreateTime");
            entity.Property(e => e.CreateUserId).HasComment("建立者使用者 Id");
            entity.Property(e => e.CreateUserName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("建立者顯示名稱");
            entity.Property(e => e.Description)
                .HasMaxLength(500)
                .HasComment("系統說明備註");
            // The whitelist is a JSON array stored as text of at most 4000 characters. The model
            // does not parse it or check the addresses.
            entity.Property(e => e.IpWhitelist)
                .HasMaxLength(4000)
                .HasComment("IP 白名單 JSON Array（支援單一 IP 或 CIDR 範圍）");
            entity.Property(e => e.IsActive)
                .HasDefaultValue(true)
                .HasComment("是否啟用 (0=停用, 1=啟用)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_System_IsActive");
            entity.Property(e => e.IsDelete)
                .HasComment("軟刪除旗標 (0=正常, 1=已刪除)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_System_IsDelete");
            // The model declares no default for RateLimitPerHour, so EF inserts the entity's own
            // value. A value of 0 means no limit.
            entity.Property(e => e.RateLimitPerHour)
                .HasComment("每小時呼叫次數上限(0 = 不限制；畫面預設 200)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_System_RateLimitPerHour");
            entity.Property(e => e.SystemCode)
                .IsRequired()
                .HasMaxLength(50)
                .HasComment("系統識別短碼（例：doc-summary、public-health-d），唯一");
            entity.Property(e => e.SystemName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("系統顯示名稱（例：文件摘要網站）");
            entity.Property(e => e.UpdateTime)
                .HasDefaultValueSql("(getdate())")
                .HasComment("最後更新時間")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_System_UpdateTime");
            entity.Property(e => e.UpdateUserId).HasComment("最後更新者使用者 Id");
            entity.Property(e => e.UpdateUserName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("最後更新者顯示名稱");
        });

        // Configures SystemEndpointPermission, the join table that grants one system access to one
        // endpoint.
        modelBuilder.Entity<SystemEndpointPermission>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("System × Endpoint 授權矩陣（控管哪個系統可呼叫哪個端點，未授權回 403）"));

            entity.HasIndex(e => e.DataExchangeEndpointId, "IX_SystemEndpointPermission_DataExchangeEndpointId");

            entity.HasIndex(e => e.SystemId, "IX_SystemEndpointPermission_SystemId");

            // Only one live grant may exist per system and endpoint pair. A soft-deleted grant
            // does not block creating a new one for the same pair.
            entity.HasIndex(e => new { e.SystemId, e.DataExchangeEndpointId }, "UX_SystemEndpointPermission_System_Endpoint")
                .IsUnique()
                .HasFilter("([IsDelete]=(0))");

            entity.Property(e => e.SystemEndpointPermissionId)
                .HasDefaultValueSql("(newsequentialid())")
                .HasComment("主鍵")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_SystemEndpointPermission_SystemEndpointPermissionId");
            // AllowedMethods is stored as comma-separated text with a store default of "POST". An
            // entity that leaves it at its CLR default grants only that method string.
            entity.Property(e => e.AllowedMethods)
                .IsRequired()
                .HasMaxLength(50)
                .HasDefaultValue("POST")
                .HasComment("允許 HTTP 方法（逗號分隔，可覆蓋端點預設）")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_SystemEndpointPermission_AllowedMethods");
            entity.Property(e => e.CreateTime)
                .HasDefaultValueSql("(getdate())")
                .HasComment("建立時間")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_SystemEndpointPermission_CreateTime");
            entity.Property(e => e.CreateUserId).HasComment("建立者使用者 Id");
            entity.Property(e => e.CreateUserName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("建立者顯示名稱");
            entity.Property(e => e.DataExchangeEndpointId).HasComment("端點 Id，外鍵指向 DataExchangeEndpoint.DataExchangeEndpointId");
            // Both ends of the validity window are nullable datetime values with no default. A row
            // with both null is open-ended in both directions.
            entity.Property(e => e.EffectiveFrom)
                .HasComment("授權生效起始日（NULL = 立即生效）")
                .HasColumnType("datetime");
            entity.Property(e => e.EffectiveTo)
                .HasComment("授權生效結束日（NULL = 永久）")
                .HasColumnType("datetime");
            entity.Property(e => e.IsActive)
                .HasDefaultValue(true)
                .HasComment("是否啟用 (0=停用, 1=啟用)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_SystemEndpointPermission_IsActive");
            entity.Property(e => e.IsDelete)
                .HasComment("軟刪除旗標 (0=正常, 1=已刪除)")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_SystemEndpointPermission_IsDelete");
            entity.Property(e => e.SystemId).HasComment("系統 Id，外鍵指向 System.SystemId");
            entity.Property(e => e.UpdateTime)
                .HasDefaultValueSql("(getdate())")
                .HasComment("最後更新時間")
                .HasColumnType("datetime")
                .HasAnnotation("Relational:DefaultConstraintName", "DF_SystemEndpointPermission_UpdateTime");
            entity.Property(e => e.UpdateUserId).HasComment("最後更新者使用者 Id");
            entity.Property(e => e.UpdateUserName)
                .IsRequired()
                .HasMaxLength(100)
                .HasComment("最後更新者顯示名稱");

            // Both foreign keys use ClientSetNull. A system or endpoint that still has grants
            // cannot be deleted at the database.
            entity.HasOne(d => d.DataExchangeEndpoint).WithMany(p => p.SystemEndpointPermission)
                .HasForeignKey(d => d.DataExchangeEndpointId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_SystemEndpointPermission_DataExchangeEndpoint");

            entity.HasOne(d => d.System).WithMany(p => p.SystemEndpointPermission)
                .HasForeignKey(d => d.SystemId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_SystemEndpointPermission_System");
        });
    }
}
