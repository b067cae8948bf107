-- The internal store of eisync (SQL Server, database named by the internal connection's Initial Catalog).
-- EIStore: PRID, Source, DateAdd and HASH are system fields; the other columns are the Local names of the jobs.
CREATE TABLE [EIStore] (
	[PRID] [nvarchar](255) NOT NULL,
	[Source] [nvarchar](255) NOT NULL,
	[DateAdd] [datetime] NULL,
	[HASH] [int] NULL,
	[WindowsLiveID] [nvarchar](255) NULL,
	[Password] [nvarchar](255) NULL,
	[FirstName] [nvarchar](255) NULL,
	[LastName] [nvarchar](255) NULL,
	[DisplayName] [nvarchar](255) NULL,
	[Department] [nvarchar](255) NULL,
	[CustomAttribute1] [nvarchar](255) NULL
) ON [PRIMARY]
GO
CREATE TABLE [Statuses] (
	[PRID] [nvarchar](255) NOT NULL,
	[source] [nvarchar](255) NOT NULL,
	[status_date] [datetime] NULL,
	[status_status] [int] NULL,
	[status_result] [nvarchar](max) NULL,
	[status_wlid] [nvarchar](255) NULL,
	[status_password] [nvarchar](255) NULL,
	[HASH] [int] NULL,
	[status_count] [int] NOT NULL DEFAULT ((0))
) ON [PRIMARY]
GO
CREATE TABLE [Logs] (
	[PRID] [nvarchar](255) NOT NULL,
	[log_date] [datetime] NULL,
	[log_status] [int] NULL,
	[log_category] [int] NULL,
	[log_message] [nvarchar](max) NULL,
	[source] [nvarchar](255) NULL
) ON [PRIMARY]
GO
CREATE TABLE [Schedules] (
	[job_id] [nvarchar](255) NOT NULL,
	[schedule_period] [int] NOT NULL,
	[schedule_lasttime] [datetime] NULL,
	[schedule_nexttime] [datetime] NULL,
	[schedule_result] [int] NULL
) ON [PRIMARY]
GO
