-- Example source for the Staff job (SQL): the school's staff database, created on the SQL Server stand-in.
CREATE TABLE [Staff] (
	[StaffID] [nvarchar](20) NOT NULL,
	[FirstName] [nvarchar](100) NULL,
	[LastName] [nvarchar](100) NULL,
	[Email] [nvarchar](255) NULL,
	[Role] [nvarchar](50) NULL,
	[Subject] [nvarchar](100) NULL
) ON [PRIMARY]
GO
INSERT INTO [Staff] VALUES ('T2001', 'Helen', 'Ward', 'helen.ward@school.example', 'Teachers', 'History')
INSERT INTO [Staff] VALUES ('T2002', 'Ivan', 'Petrov', 'ivan.petrov@school.example', 'Teachers', 'Chemistry')
GO
