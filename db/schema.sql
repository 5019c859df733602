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
