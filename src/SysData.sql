-- One monthly file, Data/yyyy年MM月.db, written by the acquisition unit.
-- Channel 1 to 4; Value in mm; ElectrCurrent in mA; Time as text yyyy-MM-dd HH:mm:ss.fff.
CREATE TABLE SysData(Channel INTEGER, Value INTEGER, ElectrCurrent REAL, Time DATETIME);
