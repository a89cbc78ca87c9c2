-- Builds resources/PELVORIA Games Editor.mdb (a SQLite file read through the OleDb stand-in).
-- LanguageId: each language's name and the Id its captions are stored under.
CREATE TABLE LanguageId (Id INTEGER PRIMARY KEY, Name TEXT NOT NULL);
INSERT INTO LanguageId VALUES (0, '简体中文');
INSERT INTO LanguageId VALUES (1, 'English');

CREATE TABLE FrmPELVORIA (LanguageId INTEGER NOT NULL, Name TEXT NOT NULL, Value TEXT, PRIMARY KEY (LanguageId, Name));
INSERT INTO FrmPELVORIA VALUES
(0, 'OutsideToolsBox', '外部工具箱'), (1, 'OutsideToolsBox', 'Outside ToolsBox'),
(0, 'NewDirectory', '新建文件夹'), (1, 'NewDirectory', 'New Folder'),
(0, 'TsmMainTool', '主工具栏'), (1, 'TsmMainTool', 'Tools'),
(0, 'TsmSubTraining', '子修改器(&C)'), (1, 'TsmSubTraining', 'Sub Trainers(&C)'),
(0, 'TsmWindow', '窗口'), (1, 'TsmWindow', 'Window'),
(0, 'TsmCascade', '层叠(&C)'), (1, 'TsmCascade', 'Cascade(&C)'),
(0, 'TsmTileVertical', '垂直平铺(&V)'), (1, 'TsmTileVertical', 'Tile Vertical(&V)'),
(0, 'TsmTileHorizontal', '水平平铺(&H)'), (1, 'TsmTileHorizontal', 'Tile Horizontal(&H)'),
(0, 'TsmArrangeIcons', '排列图标(&A)'), (1, 'TsmArrangeIcons', 'Arrange Icons(&A)'),
(0, 'TsmCloseAll', '全部关闭(&L)'), (1, 'TsmCloseAll', 'Close All(&L)'),
(0, 'TsmMainSetting', '主设置'), (1, 'TsmMainSetting', 'Settings'),
(0, 'TsmLanguage', '语言'), (1, 'TsmLanguage', 'Language'),
(0, 'TsmMainHelp', '主帮助'), (1, 'TsmMainHelp', 'Help'),
(0, 'TsmUpdateHistory', '更新历史'), (1, 'TsmUpdateHistory', 'Update History'),
(0, 'TsmLatestVertion', '最新版本'), (1, 'TsmLatestVertion', 'Latest Version'),
(0, 'TsmMainReadme', '使用说明'), (1, 'TsmMainReadme', 'Readme');

CREATE TABLE FrmLanguage (LanguageId INTEGER NOT NULL, Name TEXT NOT NULL, Value TEXT, PRIMARY KEY (LanguageId, Name));
INSERT INTO FrmLanguage VALUES
(0, 'Me', '语言'), (1, 'Me', 'Language'),
(0, 'BtnConfirm', '确定'), (1, 'BtnConfirm', 'OK'),
(0, 'BtnCancel', '取消'), (1, 'BtnCancel', 'Cancel');
