/*
 * Maps the authentication database into Entity Framework Core: each DbSet exposes one SQL Server
 * table, and OnModelCreating spells out keys, lengths, defaults, column comments, indexes and
 * constraint names so that queries and migrations line up with that schema. Application is the hub
 * of the model: access grants, group items, MFA one-time codes and login tokens all point at it
 * through ApplicationId, while User, UserData, UserInfo, MailUser, ConfigData and EIPMappingData
 * have no relationships configured here. Several tables mark rows as removed through IsDelete
 * instead of deleting them, and both unique indexes count only rows whose IsDelete is 0. A caller
 * builds the context from options, reads or changes rows through the sets, then saves through EF
 * Core's change tracking.
 */
using Microsoft.EntityFrameworkCore;

namespace TorteZo.PelbenoAuthDB
{
    /// <summary>
    /// The context overrides no OnConfiguring, so the provider, connection string and other
    /// settings come only from the options handed to the constructor.
    /// </summary>
    public class Pelbeno_AuthDBContext : DbContext
    {
        /// <summary>
        /// Passing the typed options to the base lets a dependency-injection container register
        /// this context with its own options without clashing with other contexts in the same
        /// container.
        /// </summary>
        public Pelbeno_AuthDBContext(DbContextOptions<Pelbeno_AuthDBContext> options)
            : base(options)
        {
        }

        #region 先前有的table

        /// <summary>
        /// The sets are virtual so a test double or proxy can override them; each set name is also
        /// the table name EF uses by default, since no entity here calls ToTable with a name.
        /// </summary>
        public virtual DbSet<ApplicationAccess> ApplicationAccess { get; set; }

        public virtual DbSet<ApplicationGroup> ApplicationGroup { get; set; }

        public virtual DbSet<ApplicationGroupItem> ApplicationGroupItem { get; set; }

        public virtual DbSet<ConfigData> ConfigData { get; set; }

        public virtual DbSet<EIPMappingData> EIPMappingData { get; set; }

        public virtual DbSet<MailUser> MailUser { get; set; }

        public virtual DbSet<MfaOtp> MfaOtp { get; set; }

        public virtual DbSet<User> User { get; set; }

        public virtual DbSet<UserData> UserData { get; set; }

        public virtual DbSet<UserInfo> UserInfo { get; set; }

        #endregion 先前有的table

        /// <summary>
        /// 跨系統 SSO 專案新增 table
        /// </summary>
        public virtual DbSet<AppLoginToken> AppLoginToken { get; set; }

        /// <summary>
        /// Every foreign key configured in this model points at this table.
        /// </summary>
        public virtual DbSet<Application> Application { get; set; }

        /// <summary>
        /// Runs once per model build; EF caches the result and shares it among all instances of
        /// this context, so nothing here may depend on per-instance state.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            #region 先前有的table

            // No HasKey is given here, so EF picks ApplicationAccessId as the key by its
            // convention of type name followed by Id.
            modelBuilder.Entity<ApplicationAccess>(entity =>
            {
                entity.ToTable(tb => tb.HasComment("部門對子系統的存取授權對應表，記錄哪個部門可以使用哪個子系統"));

                // The filter makes the pair unique only among rows with IsDelete 0, so a grant for
                // user A on application 5 can be marked deleted and a new live grant for A and 5
                // inserted; two live grants for that pair make SaveChanges fail with a unique-key
                // error.
                entity.HasIndex(e => new { e.UserId, e.ApplicationId }, "UX_ApplicationAccess_UserId_App")
                    .IsUnique()
                    .HasFilter("([IsDelete]=(0))");

                entity.Property(e => e.ApplicationAccessId)
                    .HasComment("授權對應流水號，主鍵");
                entity.Property(e => e.ApplicationId)
                    .HasComment("外鍵指向 Application.ApplicationId，授權的子系統");
                // Because the column has a database default, EF leaves it out of the INSERT when
                // the property still holds the CLR default, and SQL Server fills in the current
                // server time; the default does not run on UPDATE.
                entity.Property(e => e.CreateTime)
                    .HasDefaultValueSql("(getdate())")
                    .HasComment("建立時間")
                    .HasAnnotation("Relational:DefaultConstraintName", "DF_ApplicationAccess_CreateTime")
                    .HasColumnType("datetime");
                // The annotation only names the database default constraint; with no
                // HasDefaultValue, EF always sends the property's own value on insert, so the
                // database default never fills this column from EF writes.
                entity.Property(e => e.CreateUserId)
                    .HasComment("建立者ID")
                    .HasAnnotation("Relational:DefaultConstraintName", "DF__Applicati__Creat__2610A626");
                entity.Property(e => e.CreateUserName)
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasComment("建立者顯示名稱");
                // If IsActive is a non-nullable bool, a false set in code equals the CLR default,
                // so EF omits the column and the database stores true; turning a row off on insert
                // then takes a second update.
                entity.Property(e => e.IsActive)
                    .HasDefaultValue(true)
                    .HasComment("是否啟用：1=啟用、0=停用")
                    .HasAnnotation("Relational:DefaultConstraintName", "DF_ApplicationAccess_IsActive");
                entity.Property(e => e.IsDelete)
                    .HasComment("軟刪除旗標：0=正常、1=已刪除")
                    .HasAnnotation("Relational:DefaultConstraintName", "DF_ApplicationAccess_IsDelete");
                // The getdate() default fires only when a row is inserted, so code that edits a
                // row must set UpdateTime itself or it keeps the creation time.
                entity.Property(e => e.UpdateTime)
                    .HasDefaultValueSql("(getdate())")
                    .HasComment("最後更新時間")
                    .HasAnnotation("Relational:DefaultConstraintName", "DF_ApplicationAccess_UpdateTime")
                    .HasColumnType("datetime");
                entity.Property(e => e.UpdateUserId)
                    .HasComment("最後更新者ID")
                    .HasAnnotation("Relational:DefaultConstraintName", "DF__Applicati__Updat__2704CA5F");
                entity.Property(e => e.UpdateUserName)
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasComment("最後更新者顯示名稱");
                // No relationship is configured for UserId, so EF joins nothing on it and the
                // database checks nothing; a value that matches no mail account is stored as is.
                entity.Property(e => e.UserId)
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasComment("授權對象的使用者帳號，存 MailUser.mailId 值（nvarchar 100）。不建 FK 以保留特殊帳號設定彈性。");

                // ClientSetNull means that deleting an Application through the context nulls this
                // key on tracked rows instead of cascading; rows not loaded are left to a database
                // constraint without cascade, so the delete is rejected while they still refer to
                // it.
                entity.HasOne(d => d.Application).WithMany(p => p.ApplicationAccess)
                    .HasForeignKey(d => d.ApplicationId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_ApplicationAccess_Application");
            });

            // The key default runs newid() in the database; EF does not generate a Guid on the
            // client for it and reads the value back after insert.
            modelBuilder.Entity<ApplicationGroup>(entity =>
            {
                entity.Property(e => e.ApplicationGroupId)
                    .HasDefaultValueSql("(newid())")
                    .HasComment("平台群組ID")
                    .HasAnnotation("Relational:DefaultConstraintName", "DF_ApplicationGroup_ApplicationGroupId");
                entity.Property(e => e.ApplicationGroupName)
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasComment("平台群組名稱");
                // Unlike ApplicationAccess, neither time column here has a database default, so
                // code creating or editing a group must fill both.
                entity.Property(e => e.CreateTime)
                    .HasComment("建立時間")
                    .HasColumnType("datetime");
                entity.Property(e => e.CreateUserId)
                    .HasComment("建立者 UserId");
                entity.Property(e => e.CreateUserName)
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasComment("建立者顯示名稱");
                // Sort has a named database default but no HasDefaultValue, so EF always writes
                // the property's value on insert, usually 0 for an int left unset.
                entity.Property(e => e.Sort)
                    .HasComment("排序值，數字越小越前面，預設為0")
                    .HasAnnotation("Relational:DefaultConstraintName", "DF_ApplicationGroup_Sort");
                entity.Property(e => e.UpdateTime)
                    .HasComment("最後更新時間")
                    .HasColumnType("datetime");
                entity.Property(e => e.UpdateUserId)
                    .HasComment("最後更新者UserId");
                entity.Property(e => e.UpdateUserName)
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasComment("最後更新者顯示名稱");
            });

            // Serves as the explicit join row between ApplicationGroup and Application, so one
            // application can sit in many groups and one group can hold many applications.
            modelBuilder.Entity<ApplicationGroupItem>(entity =>
            {
                entity.Property(e => e.ApplicationGroupItemId)
                    .HasDefaultValueSql("(newid())")
                    .HasComment("平台群組中介表 ID")
                    .HasAnnotation("Relational:DefaultConstraintName", "DF_ApplicationGroupItem_ApplicationGroupItemId");
                entity.Property(e => e.ApplicationGroupId)
                    .HasComment("平台群組 ID");
                entity.Property(e => e.ApplicationId)
                    .HasComment("平台 ID");

                // Both sides use ClientSetNull, so removing a group or an application that still
                // has item rows must first remove or detach those rows, or the database rejects
                // the delete.
                entity.HasOne(d => d.ApplicationGroup).WithMany(p => p.ApplicationGroupItem)
                    .HasForeignKey(d => d.ApplicationGroupId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_ApplicationGroupItem_ApplicationGroup");

                entity.HasOne(d => d.Application).WithMany(p => p.ApplicationGroupItem)
                    .HasForeignKey(d => d.ApplicationId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_ApplicationGroupItem_Application");
            });

            modelBuilder.Entity<ConfigData>(entity =>
            {
                // The configuration name itself is the key, so each name has at most one row and
                // looking up by name is a key lookup; adding a second row with the same name fails
                // on save.
                entity.HasKey(e => e.configName).HasName("PK__ConfigDa__C9B3E28BFAE2E9A5");

                entity.Property(e => e.configName).HasMaxLength(200);
                entity.Property(e => e.configValue).IsRequired();
            });
            modelBuilder.Entity<EIPMappingData>(entity =>
            {
                // Keyed by NextCloudUserId, so each such id maps to one EIPUserId; nothing here
                // stops several keys from mapping to the same EIPUserId.
                entity.HasKey(e => e.NextCloudUserId).HasName("PK__EIPMappi__D8DFF083FF86D388");

                entity.Property(e => e.NextCloudUserId).HasMaxLength(200);
                entity.Property(e => e.EIPUserId).IsRequired().HasMaxLength(200);
            });

            // No HasKey is given, so MailUserId becomes the key by convention; MailId is required
            // but has no unique index in this model.
            modelBuilder.Entity<MailUser>(entity =>
            {
                entity.Property(e => e.MailUserId)
                                .HasComment("對應 Webmin 的 uid");
                entity.Property(e => e.CreateTime)
                                .HasColumnType("datetime")
                                .HasComment("建立日期");
                entity.Property(e => e.CreateUserID)
                                .HasComment("建立者 UserId");
                entity.Property(e => e.CreateUserName)
                                .HasMaxLength(100)
                                .HasComment("建立者名稱");
                entity.Property(e => e.EIPUserId)
                                .HasMaxLength(50)
                                .HasComment("對應 EIP 的帳號");
                // This flag has no database default here, so a new row gets whatever the property
                // holds, false for an unset bool.
                entity.Property(e => e.IsVaild)
                                .HasComment("帳號清查是否已驗證，預設應該為 false，由程式設定");
                entity.Property(e => e.LastVaildSourceIP)
                                .HasMaxLength(50)
                                .HasComment("最後驗證來源 IP");
                entity.Property(e => e.MailId)
                                .IsRequired()
                                .HasMaxLength(50)
                                .HasComment("信箱帳號");
                entity.Property(e => e.Memo)
                                .HasMaxLength(200)
                                .HasComment("備註");
                entity.Property(e => e.UpdateTime)
                                .HasColumnType("datetime")
                                .HasComment("最後更新時間");
                entity.Property(e => e.UpdateUserId)
                                .HasComment("最後更新者 UserId");
                entity.Property(e => e.UpdateUserName)
                                .HasMaxLength(100)
                                .HasComment("最後更新者名稱");
                entity.Property(e => e.UserDepart)
                                .HasMaxLength(50)
                                .HasComment("部門/衛生所");
                entity.Property(e => e.UserName)
                                .HasMaxLength(50)
                                .HasComment("使用者真實姓名");
            });

            // Holds only a hash of each code, so checking a code the user typed means hashing it
            // the same way and comparing with OtpHash.
            modelBuilder.Entity<MfaOtp>(entity =>
            {
                entity.ToTable(tb => tb.HasComment("MFA Email OTP 一次性驗證碼紀錄表，OtpHash 儲存 SHA256 雜湊值（非明文）"));

                // The column order puts the equality filters (user, application, used flag) ahead
                // of the range filter on ExpireAt, which suits a search for a user's unused,
                // unexpired codes for one application.
                entity.HasIndex(e => new { e.EipUserId, e.ApplicationId, e.IsUsed, e.ExpireAt }, "IX_MfaOtp_EipUserId_AppId_IsUsed_ExpireAt");

                // newsequentialid() yields ever-increasing Guids, so new rows land at the end of
                // an index on the key instead of at random pages as newid() values would.
                entity.Property(e => e.MfaOtpId)
                        .HasDefaultValueSql("(newsequentialid())")
                        .HasComment("OTP 唯一識別碼，主鍵，NEWSEQUENTIALID() 產生")
                        .HasAnnotation("Relational:DefaultConstraintName", "DF_MfaOtp_MfaOtpId");
                entity.Property(e => e.ApplicationId)
                        .HasComment("外鍵指向 Application.ApplicationId，此 OTP 用於哪個子系統登入");
                // The model stores the count only; no limit is set here, so any lockout rule lives
                // in the code that reads and raises this value.
                entity.Property(e => e.AttemptCount)
                        .HasComment("驗證嘗試次數，用於防暴力破解，超過閾值應鎖定")
                        .HasAnnotation("Relational:DefaultConstraintName", "DF_MfaOtp_AttemptCount");
                entity.Property(e => e.CreateTime)
                        .HasDefaultValueSql("(getdate())")
                        .HasComment("建立時間")
                        .HasAnnotation("Relational:DefaultConstraintName", "DF_MfaOtp_CreateTime")
                        .HasColumnType("datetime");
                entity.Property(e => e.CreateUserId)
                        .HasComment("建立者ID")
                        .HasAnnotation("Relational:DefaultConstraintName", "DF__MfaOtp__CreateUs__477199F1");
                entity.Property(e => e.CreateUserName)
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasComment("建立者顯示名稱");
                entity.Property(e => e.EipUserId)
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasComment("EIP 使用者帳號 ID，對應 EIPMappingData 的使用者識別");
                entity.Property(e => e.Email)
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasComment("OTP 寄送的目標 Email 地址");
                // ExpireAt has no default, so the issuing code must set it; the database stores it
                // as datetime, which keeps roughly a 3.33 ms precision.
                entity.Property(e => e.ExpireAt)
                        .HasColumnType("datetime")
                        .HasComment("OTP 到期時間，超過此時間視為無效");
                entity.Property(e => e.IsDelete)
                        .HasComment("軟刪除旗標：0=正常、1=已刪除")
                        .HasAnnotation("Relational:DefaultConstraintName", "DF_MfaOtp_IsDelete");
                entity.Property(e => e.IsUsed)
                        .HasComment("是否已使用：0=未使用、1=已使用")
                        .HasAnnotation("Relational:DefaultConstraintName", "DF_MfaOtp_IsUsed");
                entity.Property(e => e.OtpHash)
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasComment("OTP 的 SHA256 雜湊值，不儲存明文 OTP");
                entity.Property(e => e.UpdateTime)
                        .HasDefaultValueSql("(getdate())")
                        .HasComment("最後更新時間")
                        .HasAnnotation("Relational:DefaultConstraintName", "DF_MfaOtp_UpdateTime")
                        .HasColumnType("datetime");
                entity.Property(e => e.UpdateUserId)
                        .HasComment("最後更新者ID")
                        .HasAnnotation("Relational:DefaultConstraintName", "DF__MfaOtp__UpdateUs__4865BE2A");
                entity.Property(e => e.UpdateUserName)
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasComment("最後更新者顯示名稱");
                // UsedAt stays NULL until code sets it alongside IsUsed; nothing in the model ties
                // the two together.
                entity.Property(e => e.UsedAt)
                        .HasColumnType("datetime")
                        .HasComment("OTP 實際使用時間，未使用時為 NULL");

                // A code is tied to one application, so a code issued for application 3 is found
                // only by a lookup that uses ApplicationId 3.
                entity.HasOne(d => d.Application).WithMany(p => p.MfaOtp)
                        .HasForeignKey(d => d.ApplicationId)
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("FK_MfaOtp_Application");
            });

            modelBuilder.Entity<User>(entity =>
            {
                // UNo does not follow the Id naming convention, so the key has to be named
                // explicitly.
                entity.HasKey(e => e.UNo).HasName("PK__User__C5B17E9EF8334BB9");

                entity.Property(e => e.UDepart)
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasDefaultValue("");
                entity.Property(e => e.UEmail).HasMaxLength(500);
                // UEnable defaults to true in the database; as with IsActive, a non-nullable false
                // set in code on insert is taken as unset and stored as true.
                entity.Property(e => e.UEnable).HasDefaultValue(true);
                entity.Property(e => e.UId).HasMaxLength(20);
                entity.Property(e => e.UName)
                    .IsRequired()
                    .HasMaxLength(200);
                entity.Property(e => e.UPassword)
                    .IsRequired()
                    .HasMaxLength(200);
                entity.Property(e => e.UPhone).HasMaxLength(50);
                entity.Property(e => e.UserName)
                    .IsRequired()
                    .HasMaxLength(200);
                entity.Property(e => e.UserRole).HasMaxLength(20);
            });

            modelBuilder.Entity<UserData>(entity =>
            {
                // UserIPId is named explicitly because EF would look for UserDataId by convention.
                entity.HasKey(e => e.UserIPId).HasName("PK__UserData__3306A1029890A328");

                entity.Property(e => e.UserDepart)
                    .IsRequired()
                    .HasMaxLength(200);
                entity.Property(e => e.UserIP)
                    .IsRequired()
                    .HasMaxLength(100);
                entity.Property(e => e.UserMac)
                    .IsRequired()
                    .HasMaxLength(50);
                entity.Property(e => e.UserName)
                    .IsRequired()
                    .HasMaxLength(200);
                entity.Property(e => e.UserVersion).HasMaxLength(50);
            });

            modelBuilder.Entity<UserInfo>(entity =>
            {
                // The key is filled by newid() in the database on insert, so a new UserInfo need
                // not set UserInfoId before saving.
                entity.Property(e => e.UserInfoId)
     .HasDefaultValueSql("(newid())")
     .HasComment("使用者資訊ID")
     .HasAnnotation("Relational:DefaultConstraintName", "DF_UserInfo_UserInfoId");
                entity.Property(e => e.DN)
                                .HasMaxLength(200)
                                .HasComment("帳號資訊、Token資訊");
                entity.Property(e => e.DepartType)
                                .HasMaxLength(50)
                                .HasComment("部門類別");
                entity.Property(e => e.Department)
                                .HasMaxLength(50)
                                .HasComment("部門/課室");
                entity.Property(e => e.Departments)
                                .HasMaxLength(100)
                                .HasComment("部門清單");
                entity.Property(e => e.DisplayName)
                                .HasMaxLength(100)
                                .HasComment("使用者名稱");
                entity.Property(e => e.EIPUserId)
                                .IsRequired()
                                .HasMaxLength(256)
                                .HasComment("使用者ID");
                entity.Property(e => e.Email)
                                .HasMaxLength(100)
                                .HasComment("使用者信箱");
                entity.Property(e => e.HealthCenterId)
                                .HasComment("衛生所ID");
                entity.Property(e => e.MailId)
                                .HasMaxLength(100)
                                .HasComment("信箱ID");
                entity.Property(e => e.Session)
                                .HasMaxLength(200)
                                .HasComment("範例縣登入的SessionId以base64加密，為單登系統內部的Session");
                entity.Property(e => e.Status)
                                .HasComment("狀態")
                                .HasAnnotation("Relational:DefaultConstraintName", "DF_UserInfo_UserStatus");
                entity.Property(e => e.UserCreateDate)
                                .HasComment("帳號建立時間");
            });
            #endregion 先前有的table

            #region 跨系統 SSO 專案新增的 table

            // The name, department and email stored on each token let a consumer read them without
            // joining user tables, but they are not updated if the user's data later changes.
            modelBuilder.Entity<AppLoginToken>(entity =>
            {
                entity.ToTable(tb => tb.HasComment("跨系統一次性登入 Token 表，SSO 完成後核發，子系統以此 token 換取本地 session"));

                // Suits finding unused, unexpired tokens for one application; Token itself has no
                // index here, so a lookup by token text alone scans the rows this index does not
                // narrow.
                entity.HasIndex(e => new { e.ApplicationId, e.IsUsed, e.ExpireAt }, "IX_AppLoginToken_AppId_IsUsed_ExpireAt");
                entity.Property(e => e.AppLoginTokenId)
                    .HasDefaultValueSql("(newsequentialid())")
                    .HasComment("登入 Token 唯一識別碼，主鍵，NEWSEQUENTIALID() 產生")
                    .HasAnnotation("Relational:DefaultConstraintName", "DF_AppLoginToken_AppLoginTokenId");
                entity.Property(e => e.ApplicationId)
                    .HasComment("外鍵指向 Application.ApplicationId，此 token 用於哪個子系統");
                entity.Property(e => e.CreateTime)
                    .HasDefaultValueSql("(getdate())")
                    .HasComment("建立時間")
                    .HasAnnotation("Relational:DefaultConstraintName", "DF_AppLoginToken_CreateTime")
                    .HasColumnType("datetime");
                entity.Property(e => e.CreateUserId)
                    .HasAnnotation("Relational:DefaultConstraintName", "DF__AppLoginT__Creat__3B0BC30C");
                entity.Property(e => e.CreateUserName)
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasComment("建立者顯示名稱");
                entity.Property(e => e.Department)
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasComment("使用者部門名稱，核發時快照");
                entity.Property(e => e.DisplayName)
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasComment("使用者顯示名稱，核發時快照，避免後續查詢 JOIN");
                entity.Property(e => e.EipUserId)
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasComment("EIP 使用者帳號 ID");
                entity.Property(e => e.Email)
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasComment("使用者 Email，核發時快照");
                // ExpireAt and RefreshExpireAt are set separately by the issuing code; the model
                // does not require the refresh time to be later than ExpireAt.
                entity.Property(e => e.ExpireAt)
                    .HasColumnType("datetime")
                    .HasComment("Token 到期時間，建議設定為核發後 30 分鐘");
                entity.Property(e => e.IsDelete)
                    .HasComment("軟刪除旗標：0=正常、1=已刪除")
                    .HasAnnotation("Relational:DefaultConstraintName", "DF_AppLoginToken_IsDelete");
                entity.Property(e => e.IsUsed)
                    .HasComment("是否已使用：0=未使用、1=已使用（一次性，使用後立即標記）")
                    .HasAnnotation("Relational:DefaultConstraintName", "DF_AppLoginToken_IsUsed");
                entity.Property(e => e.RefreshExpireAt)
                    .HasColumnType("datetime")
                    .HasComment("Refresh過期時間");
                // With no max length, SQL Server maps Token to nvarchar(max).
                entity.Property(e => e.Token)
                    .IsRequired()
                    .HasComment("Token內容");
                entity.Property(e => e.UpdateTime)
                    .HasDefaultValueSql("(getdate())")
                    .HasComment("最後更新時間")
                    .HasAnnotation("Relational:DefaultConstraintName", "DF_AppLoginToken_UpdateTime")
                    .HasColumnType("datetime");
                entity.Property(e => e.UpdateUserId)
                    .HasAnnotation("Relational:DefaultConstraintName", "DF__AppLoginT__Updat__3BFFE745");
                entity.Property(e => e.UpdateUserName)
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasComment("最後更新者顯示名稱");
                entity.Property(e => e.UsedAt)
                    .HasColumnType("datetime")
                    .HasComment("Token 實際使用時間，未使用時為 NULL");

                // Same ClientSetNull rule as the other Application links: an application with
                // tokens left cannot be removed by a hard delete.
                entity.HasOne(d => d.Application).WithMany(p => p.AppLoginToken)
                    .HasForeignKey(d => d.ApplicationId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_AppLoginToken_Application");
            });

            // Carries the per-application settings (return URL, token lifetime, MFA switch) that
            // the other SSO tables rely on through ApplicationId.
            modelBuilder.Entity<Application>(entity =>
            {
                entity.ToTable(tb => tb.HasComment("SSO 子系統定義表，每筆代表一個接入單一登入的應用程式"));

                // Code is unique only among live rows, so after marking application HIS deleted a
                // new row may reuse the code HIS; two live rows with one code fail on save.
                entity.HasIndex(e => e.Code, "UX_Application_Code")
                    .IsUnique()
                    .HasFilter("([IsDelete]=(0))");
                entity.Property(e => e.ApplicationId)
                    .HasComment("子系統流水號，主鍵");
                entity.Property(e => e.Code)
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasComment("子系統代碼，例：HIS、CASHIER；唯一");
                entity.Property(e => e.CreateTime)
                    .HasDefaultValueSql("(getdate())")
                    .HasComment("建立時間")
                    .HasAnnotation("Relational:DefaultConstraintName", "DF_Application_CreateTime")
                    .HasColumnType("datetime");
                entity.Property(e => e.CreateUserId)
                    .HasComment("建立者 UserId");
                entity.Property(e => e.CreateUserName)
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasComment("建立者顯示名稱");
                // Unlike the ExpireAt columns of the token tables, which store points in time as
                // datetime, this one is described as a length in hours, so a value of 8 means
                // tokens for the application last eight hours.
                entity.Property(e => e.ExpireAt)
                    .HasComment("平台Token使用時長，以小時為基本單位");
                entity.Property(e => e.IconUrl)
                    .HasMaxLength(500)
                    .HasComment("子系統圖示 URL，可為 NULL");
                entity.Property(e => e.IsActive)
                    .HasDefaultValue(true)
                    .HasComment("是否啟用：1=啟用、0=停用")
                    .HasAnnotation("Relational:DefaultConstraintName", "DF_Application_IsActive");
                entity.Property(e => e.IsDelete)
                    .HasComment("軟刪除旗標：0=正常、1=已刪除")
                    .HasAnnotation("Relational:DefaultConstraintName", "DF_Application_IsDelete");
                // Defaults to true in the database; if the property is a non-nullable bool, an
                // application inserted with false is stored with MFA on, and turning MFA off takes
                // a later update.
                entity.Property(e => e.IsMfaEnabled)
                    .HasDefaultValue(true)
                    .HasComment("是否啟用多因子認證 (MFA)：1=啟用、0=停用。啟用後該子系統登入需通過 MFA OTP 驗證。")
                    .HasAnnotation("Relational:DefaultConstraintName", "DF_Application_IsMfaEnabled");
                entity.Property(e => e.Name)
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasComment("子系統顯示名稱，例：衛生所HIS系統");
                entity.Property(e => e.ReturnUrl)
                    .IsRequired()
                    .HasMaxLength(500)
                    .HasComment("SSO 完成後跳轉的 Callback URL");
                entity.Property(e => e.Sort)
                    .HasComment("排序值，數字越小越前面，預設 0")
                    .HasAnnotation("Relational:DefaultConstraintName", "DF_Application_Sort");
                entity.Property(e => e.UpdateTime)
                    .HasDefaultValueSql("(getdate())")
                    .HasComment("最後更新時間")
                    .HasAnnotation("Relational:DefaultConstraintName", "DF_Application_UpdateTime")
                    .HasColumnType("datetime");
                entity.Property(e => e.UpdateUserId)
                    .HasComment("最後更新者 UserId");
                entity.Property(e => e.UpdateUserName)
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasComment("最後更新者顯示名稱");
            });

            #endregion 跨系統 SSO 專案新增的 table
            // Sets the model-wide default collation, which migrations apply to the database; it is
            // case-insensitive and accent-sensitive, so string comparisons in queries ignore case
            // unless a column overrides the collation.
            modelBuilder.UseCollation("Chinese_Taiwan_Stroke_CI_AS");
        }
    }
}
