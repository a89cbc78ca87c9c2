-- Builds MyTools/MemoryDBTool/resources/MemoryDBTool.mdb (a SQLite file read through the OleDb stand-in).
-- LanguageId: the same languages and ids as the main program's database.
CREATE TABLE LanguageId (Id INTEGER PRIMARY KEY, Name TEXT NOT NULL);
INSERT INTO LanguageId VALUES (0, '简体中文');
INSERT INTO LanguageId VALUES (1, 'English');

CREATE TABLE FrmMemoryDBTool (LanguageId INTEGER NOT NULL, Name TEXT NOT NULL, Value TEXT, PRIMARY KEY (LanguageId, Name));
INSERT INTO FrmMemoryDBTool VALUES
(0, 'Me', '内存数据库工具'), (1, 'Me', 'Memory DB Tool'),
(0, 'TsbEditGame', '修改游戏'), (1, 'TsbEditGame', 'Edit Games'),
(0, 'TsbSearchGame', '搜索游戏'), (1, 'TsbSearchGame', 'Search Games'),
(0, 'TsbSearchAddressAndValue', '搜索地址'), (1, 'TsbSearchAddressAndValue', 'Search Addresses'),
(0, 'TsbSave', '保存'), (1, 'TsbSave', 'Save');

CREATE TABLE FrmSearch (LanguageId INTEGER NOT NULL, Name TEXT NOT NULL, Value TEXT, PRIMARY KEY (LanguageId, Name));
INSERT INTO FrmSearch VALUES
(0, 'Me', '搜索'), (1, 'Me', 'Search'),
(0, 'LblCol', '搜索列'), (1, 'LblCol', 'Column'),
(0, 'LblStr', '搜索文本'), (1, 'LblStr', 'Text'),
(0, 'BtnConfirm', '确定'), (1, 'BtnConfirm', 'OK'),
(0, 'BtnCancel', '取消'), (1, 'BtnCancel', 'Cancel');

CREATE TABLE FrmGame (LanguageId INTEGER NOT NULL, Name TEXT NOT NULL, Value TEXT, PRIMARY KEY (LanguageId, Name));
INSERT INTO FrmGame VALUES
(0, 'Me', '游戏'), (1, 'Me', 'Game'),
(0, 'LblTitle', '标题'), (1, 'LblTitle', 'Title'),
(0, 'LblProcessName', '进程名'), (1, 'LblProcessName', 'Process Name'),
(0, 'LblMark', '备注'), (1, 'LblMark', 'Mark'),
(0, 'BtnConfirm', '确定'), (1, 'BtnConfirm', 'OK'),
(0, 'BtnCancel', '取消'), (1, 'BtnCancel', 'Cancel');

-- ColumnText: the grids' headers in column order (Idx).
CREATE TABLE ColumnText (LanguageId INTEGER NOT NULL, Grid TEXT NOT NULL, Idx INTEGER NOT NULL, Value TEXT, PRIMARY KEY (LanguageId, Grid, Idx));
INSERT INTO ColumnText VALUES
(0, 'Game', 0, '编号'), (0, 'Game', 1, '标题'), (0, 'Game', 2, '进程名'), (0, 'Game', 3, '备注'),
(1, 'Game', 0, 'Id'), (1, 'Game', 1, 'Title'), (1, 'Game', 2, 'Process Name'), (1, 'Game', 3, 'Mark'),
(0, 'AddressAndValue', 0, '选择'), (0, 'AddressAndValue', 1, '锁定'), (0, 'AddressAndValue', 2, '编号'), (0, 'AddressAndValue', 3, '游戏编号'),
(0, 'AddressAndValue', 4, '标题'), (0, 'AddressAndValue', 5, '地址'), (0, 'AddressAndValue', 6, '值'), (0, 'AddressAndValue', 7, '备注'),
(1, 'AddressAndValue', 0, 'Selected'), (1, 'AddressAndValue', 1, 'Locked'), (1, 'AddressAndValue', 2, 'Id'), (1, 'AddressAndValue', 3, 'Game Id'),
(1, 'AddressAndValue', 4, 'Title'), (1, 'AddressAndValue', 5, 'Address'), (1, 'AddressAndValue', 6, 'Value'), (1, 'AddressAndValue', 7, 'Mark');

CREATE TABLE Game (Id INTEGER PRIMARY KEY AUTOINCREMENT, Title TEXT, ProcessName TEXT, Mark TEXT);

CREATE TABLE AddressAndValue (Selected BOOLEAN, Locked BOOLEAN, Id INTEGER PRIMARY KEY AUTOINCREMENT, GameId INTEGER,
  Title TEXT, Address TEXT, ValueStr TEXT, Mark TEXT);
