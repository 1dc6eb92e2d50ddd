-- BLAidSettings database (SQLite dialect): the per-user settings file, copied for each user to DataPath\Users\<user>\BLAidSettings.mdb.
-- 021 ValreRo: the local extended settings (SettingsExtender).
CREATE TABLE SettingsExtender (
    [Key] TEXT NOT NULL COLLATE NOCASE PRIMARY KEY,
    [Value] TEXT,
    LastUpdate DATETIME,
    LastEditor TEXT
);
