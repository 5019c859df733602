-- The site's tables and stored procedures (MySQL, loaded into MariaDB here).
-- Loaded by start.sh at every start, so each statement may run again.

-- Press coverage, listed at /Press. ImagePath ends with a separator: the site appends ImageName.
CREATE TABLE IF NOT EXISTS press (
    id INT AUTO_INCREMENT PRIMARY KEY,
    Link VARCHAR(500) NOT NULL,
    Title VARCHAR(255) NOT NULL,
    ImagePath VARCHAR(255) NOT NULL,
    ImageName VARCHAR(255) NOT NULL,
    PressDate DATE NOT NULL,
    Websource VARCHAR(255) NOT NULL
);

DROP PROCEDURE IF EXISTS GetAllPress;
DELIMITER //
CREATE PROCEDURE GetAllPress()
BEGIN
    SELECT Link, Title, ImagePath, ImageName, PressDate, Websource FROM press ORDER BY PressDate DESC;
END //
DELIMITER ;

-- Staff who sign in at /Login.
CREATE TABLE IF NOT EXISTS users (
    id INT AUTO_INCREMENT PRIMARY KEY,
    username VARCHAR(100) NOT NULL UNIQUE,
    password VARCHAR(255) NOT NULL,
    photoUrl VARCHAR(255) NOT NULL DEFAULT ''
);

-- Returns the photoUrl of the user with this username and password; no row when they don't match.
DROP PROCEDURE IF EXISTS spContentSearchResult;
DELIMITER //
CREATE PROCEDURE spContentSearchResult(IN strUsername VARCHAR(100), IN strPassword VARCHAR(255))
BEGIN
    SELECT photoUrl FROM users WHERE username = strUsername AND password = strPassword;
END //
DELIMITER ;
