CREATE TABLE License (License TEXT);
CREATE TABLE SecUser (LoginID TEXT, Email TEXT);
