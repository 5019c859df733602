-- The tests' own rows, loaded by test.sh after the start; REPLACE keeps a second load harmless.
REPLACE INTO press (id, Link, Title, ImagePath, ImageName, PressDate, Websource) VALUES
    (9001, 'https://news.example/spa', 'A spa by the river', '/images/press/', 'spa.jpg', '2020-03-05', 'River News'),
    (9002, 'https://travel.example/heritage', 'Heritage rooms', '/images/', 'heritage.png', '2021-11-20', 'Travel Weekly');
REPLACE INTO users (id, username, password, photoUrl) VALUES (9001, 'test.staff', 'right-password', '/images/staff/test.jpg');
