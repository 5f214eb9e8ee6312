-- BazaPit.db: every table and column mapped in 003_PitDBModel (SQLite). The program creates
-- the file from this script at first start, in the options' DatabaseFolder.

create table Adresy (
  Id integer primary key autoincrement,
  Kraj TEXT,
  Wojewodztwo TEXT,
  Powiat TEXT,
  Gmina TEXT,
  Ulica TEXT,
  Nrdomu TEXT,
  Nrlokalu TEXT,
  Miejscowosc TEXT,
  Kodpocztowy TEXT,
  Poczta TEXT
);

create table Pit (
  ID_Pit integer primary key autoincrement,
  Rodzaj INTEGER,
  Dane TEXT,
  Czymaster INTEGER not null,
  Podatnik INTEGER not null,
  Stempel TEXT,
  ID_Zestaw INTEGER not null references Zestawy
);

create table Calcitem (
  Id integer primary key autoincrement,
  Field TEXT not null,
  Name TEXT not null,
  Valuedata REAL not null,
  Pit INTEGER not null references Pit
);

create table Countrycode (
  Skrot TEXT primary key,
  Nazwa TEXT not null
);

create table Darowiznyonline (
  Id integer primary key autoincrement,
  Nazwa TEXT not null,
  Kraj TEXT not null,
  Miejscowosc TEXT not null,
  Ulica TEXT,
  Nrdomu TEXT not null,
  Nrlokalu TEXT,
  Kodpocztowy TEXT not null,
  Poczta TEXT not null,
  Kwotapodatnik REAL,
  Kwotamalzonek REAL,
  ZestawOnlineID INTEGER references Zestawyonline,
  Pliklokalizacja TEXT
);

create table Databaseinfo (
  ID_Database integer primary key autoincrement,
  Nazwa TEXT,
  Wartosc TEXT,
  Pole1 TEXT,
  Dataaktualizacji TEXT
);

create table Deklaracje (
  ID_Deklaracja integer primary key autoincrement,
  Refid TEXT not null,
  Resultcode TEXT not null,
  Resultdesc TEXT,
  Upodate TEXT,
  Doctitle TEXT,
  Edek TEXT,
  Upo TEXT,
  Czypobranoupo INTEGER not null,
  IdZestaw INTEGER references Zestawy
);

create table Dzialyspr (
  Id integer primary key autoincrement,
  Kod TEXT not null,
  Opis TEXT not null
);

create table Inneulgionline (
  Id integer primary key autoincrement,
  Nazwa TEXT not null,
  Opis TEXT,
  Kwotapodatnik REAL,
  Kwotamalzonek REAL,
  Pliklokalizacja TEXT,
  ZestawOnlineID INTEGER references Zestawyonline
);

create table Kraje (
  Id integer primary key autoincrement,
  Kodkraju TEXT not null,
  Kodwaluty TEXT not null,
  Nazwawaluty TEXT not null
);

create table Kursywalut (
  Id integer primary key autoincrement,
  Dayofyear INTEGER not null,
  Przelicznik INTEGER not null,
  Kurs REAL,
  IdKraj INTEGER references Kraje
);

create table Onlinefiles (
  Id integer primary key autoincrement,
  Filepath TEXT not null,
  Podatnik INTEGER not null,
  Xml TEXT not null,
  Rodzajformularza INTEGER not null,
  ZestawOnlineID INTEGER references Zestawyonline
);

create table Podatnicy (
  ID_Podatnik integer primary key autoincrement,
  Name TEXT,
  Surname TEXT,
  Birdthdate TEXT,
  Nip TEXT,
  Pesel TEXT,
  Drugieimie TEXT,
  Imieojca TEXT,
  Imiematki TEXT,
  Miejsceurodzenia TEXT,
  Nazwiskorodowe TEXT,
  Numerdokumentu TEXT,
  Rodzajdokumentu TEXT,
  Obywatelstwo TEXT,
  Plec TEXT,
  IdAdres INTEGER references Adresy,
  IdUs INTEGER references Urzedyskarbowe
);

create table Stawkidiet (
  Id integer primary key autoincrement,
  Stawka REAL,
  Stawka2 REAL,
  IdKraj INTEGER unique references Kraje
);

create table Ulgadziecionline (
  Id integer primary key autoincrement,
  Pesel TEXT not null,
  Miesiacepodatnik TEXT,
  Miesiacemalzonek TEXT,
  ZestawOnlineID INTEGER references Zestawyonline
);

create table Urzedyskarbowe (
  Id integer primary key autoincrement,
  Nazwa TEXT not null,
  Kodpocztowy TEXT,
  Miejscowosc TEXT,
  Ulica TEXT,
  Nrtelefonu TEXT,
  Nrfaksu TEXT,
  Email TEXT,
  Kod TEXT not null,
  Wojewodztwo TEXT
);

create table Wojewodztwa (
  Id integer primary key autoincrement,
  Nazwa TEXT not null
);

create table Zestawy (
  ID_Zestaw integer primary key autoincrement,
  Nazwa TEXT,
  PESEL_Podatnik TEXT,
  PESEL_Malzonek TEXT,
  Data_Zapisu TEXT,
  Sposobrozliczenia INTEGER,
  Status INTEGER,
  Korekta INTEGER,
  Kwotazestawu REAL,
  Uskod TEXT
);

create table Zestawyonline (
  Id integer primary key autoincrement,
  Szybkopitid INTEGER not null,
  Useremail TEXT not null,
  Userid TEXT not null,
  Sendmail INTEGER not null,
  Rozliczeniewspolne INTEGER not null,
  Sendedeklaracje INTEGER not null,
  Kwotaprzychodu REAL,
  Uwagi TEXT,
  ID_Zestaw INTEGER references Zestawy,
  Status INTEGER not null,
  Datapobrania TEXT not null,
  Krs TEXT,
  ZgodaOpp INTEGER,
  Nazwa TEXT,
  Celszczegolowy TEXT,
  Urzadsakrbowy TEXT,
  Fvat INTEGER
);
